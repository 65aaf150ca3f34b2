// Drives each feature through the bindings on the stand-in device VM (stubs/) and prints what the
// managed handlers received and what the Java side holds.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DeviceVM;

static class Program {
	/// <summary>
	/// Wraps a fresh local reference. TransferLocalRef makes the wrapper take a global reference of
	/// its own and delete the local one. If the object already has a live managed peer, GetObject
	/// returns that peer and drops the local reference.
	/// </summary>
	static T Wrap<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.TransferLocalRef);

	static Parcel NewParcel () => Wrap<Parcel> (JavaVM.New ("android/os/Parcel"));

	/// <summary>
	/// Reads the "values" list that the Java-side parcel holds and joins it with commas. The cast
	/// throws if that entry is not a List&lt;object&gt;.
	/// </summary>
	static string Written (Parcel parcel) => string.Join (", ", (List<object>) JavaVM.Deref (parcel.Handle) ["values"]);

	static void Main ()
	{
		var context = Wrap<Context> (Device.Context ());

		Console.WriteLine ("== alert dialog");
		// One handler serves the items and both buttons. Which tells them apart: an item's index,
		// or a negative value for a button.
		EventHandler<DialogClickEventArgs> clicked = (s, e) => Console.WriteLine ($"clicked: which={e.Which}");
		AlertDialog dialog = new AlertDialog.Builder (context)
			.SetTitle ("Colour")
			.SetItems (new [] { "red", "green", "blue" }, clicked)
			.SetPositiveButton ("OK", clicked)
			.SetNegativeButton ("Cancel", clicked)
			.SetOnCancelListener (new CancelPrinter ())
			.Create ();
		// The button asked for by -1 is the one whose label came from SetPositiveButton, as the
		// printed text shows.
		Console.WriteLine ($"positive button: {JavaVM.Deref (dialog.GetButton (-1).Handle) ["text"]}");
		// Clicking with -1 reaches the handler as a button click (Which = -1). Clicking with 1
		// reaches it as the click on the second item, "green".
		Device.Click (dialog.Handle, -1);
		Device.Click (dialog.Handle, 1);
		// The cancel reaches CancelPrinter.OnCancel through the native method registered on its
		// generated Java class.
		Device.Cancel (dialog.Handle);

		Console.WriteLine ("== build, storage, network");
		Console.WriteLine ($"{Build.Manufacturer} {Build.Model} ({Build.Brand}/{Build.Device}/{Build.Product}, {Build.Hardware})");
		Console.WriteLine ($"Android {Build.VERSION.Release}, SDK {Build.VERSION.SdkInt}; {Build.Display}; {Build.Fingerprint}");
		Console.WriteLine ($"external storage: {Android.OS.Environment.ExternalStorageDirectory} ({Android.OS.Environment.ExternalStorageState})");
		var network = Wrap<NetworkInfo> (Device.ActiveNetworkInfo ());
		var parcel = NewParcel ();
		// Flags of 0 are passed. The parcel then holds whatever the Java side wrote, which Written
		// prints.
		network.WriteToParcel (parcel, 0);
		Console.WriteLine ($"network: {network.TypeName} type={network.Type} available={network.IsAvailable}; parcel: {Written (parcel)}");

		Console.WriteLine ("== remote control client");
		var client = new RemoteControlClient (null);
		client.EditMetadata (true).PutString (7, "Song title").PutLong (9, 215000).PutBitmap (100, Wrap<Bitmap> (JavaVM.New ("android/graphics/Bitmap"))).Apply ();
		client.SetPlaybackState (3);
		// 0x3c is read back from "transportControlFlags" and printed in hex as 3c.
		client.SetTransportControlFlags (0x3c);
		var java = JavaVM.Deref (client.Handle);
		Console.WriteLine ("metadata: " + string.Join (", ", ((Dictionary<int, object>) java ["metadata"]).Select (kv => $"{kv.Key}={kv.Value}")));
		Console.WriteLine ($"playback state {java ["playbackState"]}, flags 0x{java ["transportControlFlags"]:x}");

		Console.WriteLine ("== graphics");
		var path = new Path ();
		// A 100×50 rectangle with both corner radii 8, traced clockwise. The Java side records it
		// in "roundRects".
		path.AddRoundRect (new RectF (0, 0, 100, 50), 8, 8, Path.Direction.Cw);
		Console.WriteLine ("path: " + string.Join ("; ", (List<RoundRect>) JavaVM.Deref (path.Handle) ["roundRects"]));
		var drawable = new BitmapDrawable (Wrap<Bitmap> (JavaVM.New ("android/graphics/Bitmap")));
		drawable.Gravity = 17;
		Console.WriteLine ($"drawable gravity: {JavaVM.Deref (drawable.Handle) ["gravity"]}; default typeface: {Typeface.Default}");

		Console.WriteLine ("== views and widgets");
		// The name/value pairs seed the Java object's fields: action 2, x 10, y 20.
		var touch = Wrap<MotionEvent> (JavaVM.New ("android/view/MotionEvent", ("action", 2), ("x", 10f), ("y", 20f)));
		// A fresh parcel, so the touch event's values are not appended after the network's.
		parcel = NewParcel ();
		touch.WriteToParcel (parcel, 0);
		Console.WriteLine ($"touch: {touch.Action}; parcel: {Written (parcel)}");
		// GetType().Name shows which managed wrapper GetObject chose for each Java object.
		Console.WriteLine ($"inflater: {Wrap<LayoutInflater> (JavaVM.New ("android/view/LayoutInflater")).GetType ().Name}, descriptor: {Wrap<Java.IO.FileDescriptor> (JavaVM.New ("java/io/FileDescriptor")).GetType ().Name}");
		var item = new TwoLineListItem (context, null);
		Console.WriteLine ($"list item: {item.Text1.GetType ().Name} + {item.Text2.GetType ().Name}");
		var flipper = new ViewFlipper (context);
		// The resource id comes back from "resourceId" and is printed in hex on the next line.
		flipper.SetInAnimation (context, 0x10a0000);
		Console.WriteLine ($"flipper: child {flipper.DisplayedChild}, in-animation {JavaVM.Deref (flipper.InAnimation.Handle) ["resourceId"]:x}, flipping {JavaVM.Deref (flipper.Handle) ["flipping"]}");
		flipper.StopFlipping ();
		Console.WriteLine ($"after StopFlipping: flipping {JavaVM.Deref (flipper.Handle) ["flipping"]}");
	}

	/// <summary>
	/// Has no Register attribute, so the base constructor calls CreateInstance. That defines a Java
	/// class for it below java/lang/Object and registers onCancel from the interface's connector.
	/// </summary>
	class CancelPrinter : Java.Lang.Object, IDialogInterfaceOnCancelListener {
		public void OnCancel (IDialogInterface dialog) => Console.WriteLine ("cancelled");
	}
}
