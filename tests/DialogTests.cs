/*
 * Tests AlertDialog from the Builder and from a managed subclass against the VM. It checks the
 * title, message, items and buttons the dialog stores. Clicks and cancels sent through Device
 * reach the managed handlers and listeners, and Java-side virtual calls reach C# overrides. The
 * assembly attribute below makes all test classes run one at a time, which the
 * environment-variable test in DeviceTests needs.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using DeviceVM;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class DialogTests {
	/// <summary>
	/// Also used by ViewTests to build widgets.
	/// </summary>
	internal static Context Context => DeviceTests.Wrap<Context> (Device.Context ());

	/// <summary>
	/// Records every dialog passed to OnCancel, so tests can check how many cancels reached it.
	/// </summary>
	class CancelListener : Java.Lang.Object, IDialogInterfaceOnCancelListener {
		public readonly List<IDialogInterface> Cancelled = new List<IDialogInterface> ();
		public void OnCancel (IDialogInterface dialog) => Cancelled.Add (dialog);
	}

	[Fact]
	public void BuilderMakesADialogWhoseClicksAndCancelReachTheHandlers ()
	{
		var clicks = new List<(object, int)> ();
		EventHandler<DialogClickEventArgs> handler = (s, e) => clicks.Add ((s, e.Which));
		var cancel = new CancelListener ();
		var items = new [] { "red", "green", "blue" };
		AlertDialog dialog = new AlertDialog.Builder (Context)
			.SetTitle ("Colour")
			.SetMessage ("Pick one")
			.SetCancelable (true)
			.SetView (Java.Lang.Object.GetObject<View> (JavaVM.New ("android/view/View"), JniHandleOwnership.TransferLocalRef))
			.SetSingleChoiceItems (items, 1, handler)
			.SetPositiveButton ("OK", handler)
			.SetNegativeButton ("Cancel", handler)
			.SetOnCancelListener (cancel)
			.Create ();
		// A call made after Create replaces the builder's message, so "Pick again" is expected,
		// not "Pick one".
		dialog.SetMessage ("Pick again");

		var java = JavaVM.Deref (dialog.Handle);
		Assert.Equal ("Colour", java.Get<JavaObject> ("title").Value);
		Assert.Equal ("Pick again", java.Get<JavaObject> ("message").Value);
		Assert.Equal (new [] { "red", "green", "blue" }, Array.ConvertAll (java.Get<JavaObject> ("items").Value as JavaObject[], o => (string) o.Value));
		// The managed array stays unchanged, because the dialog holds its own Java string objects.
		Assert.Equal (new [] { "red", "green", "blue" }, items);
		// GetButton uses the platform's button ids, -1 for positive and -2 for negative.
		Assert.Equal ("OK", JavaVM.Deref (dialog.GetButton (-1).Handle).Get<JavaObject> ("text").Value);
		Assert.Equal ("Cancel", JavaVM.Deref (dialog.GetButton (-2).Handle).Get<JavaObject> ("text").Value);

		Device.Click (dialog.Handle, -1);
		// Which 2 selects "blue" in the single-choice list, so checkedItem moves from the initial
		// 1 to 2, and the handler receives 2.
		Device.Click (dialog.Handle, 2);
		// Returns true because the dialog is cancelable, and the listener records this dialog
		// once.
		Assert.True (Device.Cancel (dialog.Handle));
		Assert.Equal (new [] { ((object) dialog, -1), (dialog, 2) }, clicks);
		Assert.Equal (2, java ["checkedItem"]);
		Assert.Same (dialog, Assert.Single (cancel.Cancelled));
		// a disposed listener that the dialog still holds is an error, not an endless call into itself
		cancel.Dispose ();
		Assert.Throws<MissingMethodException> (() => Device.Cancel (dialog.Handle));
	}

	[Fact]
	public void UnknownButtonIsNullAndANotCancelableDialogStays ()
	{
		var cancel = new CancelListener ();
		var clicks = new List<int> ();
		AlertDialog dialog = new AlertDialog.Builder (Context)
			.SetItems (new [] { "a", "b" }, (s, e) => clicks.Add (e.Which))
			.SetNeutralButton ("Later", (s, e) => clicks.Add (e.Which))
			.SetCancelable (false)
			.SetOnCancelListener (cancel)
			.Create ();

		// No positive button was set, so -1 gives null, 7 is not a button id, and only the neutral
		// button -3 exists.
		Assert.Null (dialog.GetButton (-1));
		Assert.Null (dialog.GetButton (7));
		Assert.NotNull (dialog.GetButton (-3));
		// A dialog made with SetCancelable(false) refuses the cancel, so Cancel returns false and
		// the listener is never called.
		Assert.False (Device.Cancel (dialog.Handle));
		Assert.Empty (cancel.Cancelled);
		Device.Click (dialog.Handle, -3);
		// Which 0 on a SetItems list reaches the item handler with 0, after the neutral button's
		// -3.
		Device.Click (dialog.Handle, 0);
		Assert.Equal (new [] { -3, 0 }, clicks);
	}

	class OwnDialog : AlertDialog {
		public readonly List<string> Calls = new List<string> ();
		/// <summary>
		/// A zero handle with DoNotTransfer stops the base class from making its own Java peer.
		/// CreateInstance then builds the Java object for this managed type, so Java virtual calls
		/// dispatch into the overrides below.
		/// </summary>
		public OwnDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}
		public override Android.Widget.Button GetButton (int whichButton)
		{
			Calls.Add ("getButton " + whichButton);
			return base.GetButton (whichButton);
		}
		public override void SetMessage (Java.Lang.ICharSequence message)
		{
			Calls.Add ("setMessage " + message);
			base.SetMessage (message);
		}
	}

	[Fact]
	public void JavaSideCallsReachTheOverridesOfAManagedDialog ()
	{
		var dialog = new OwnDialog ();
		var java = JavaVM.Deref (dialog.Handle);
		JavaVM.CallVirtual (java, "setMessage", "(Ljava/lang/CharSequence;)V", JavaVM.String ("hi"));
		// The dialog has no buttons, so the override returns the base's null, and the call is
		// still recorded.
		Assert.Null (JavaVM.CallVirtual (java, "getButton", "(I)Landroid/widget/Button;", -1));
		Assert.Equal (new [] { "setMessage hi", "getButton -1" }, dialog.Calls);
		Assert.Equal ("hi", java.Get<JavaObject> ("message").Value);
	}
}
