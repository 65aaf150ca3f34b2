/*
 * Tests the Android wrappers over DeviceVM for build and storage values, the active network and
 * remote control client state. Each test checks the result on the VM side through JavaVM.Deref.
 * The settings test points Device.SettingsVariable at an edited copy of the settings file and
 * expects the new values on the next read, so these values are not fixed at startup. Wrap and
 * Written are shared helpers that the other test classes also use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using DeviceVM;
using Xunit;

public class DeviceTests {
	/// <summary>
	/// TransferLocalRef hands the local reference to the wrapper, so pass only a fresh handle, such
	/// as one from JavaVM.New, that the caller will not release itself.
	/// </summary>
	internal static T Wrap<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Creates a VM parcel, runs the write action on it and returns the parcel's "values" list, so
	/// tests can compare the exact sequence and types of what was written.
	/// </summary>
	internal static List<object> Written (Action<Parcel> write)
	{
		var parcel = Wrap<Parcel> (JavaVM.New ("android/os/Parcel"));
		write (parcel);
		return (List<object>) JavaVM.Deref (parcel.Handle) ["values"];
	}

	[Fact]
	public void BuildAndStorageReadTheDeviceSettingsFile ()
	{
		Assert.Equal (new [] { "generic", "generic_x86_64", "ranchu", "unknown", "Android SDK built for x86_64", "sdk_phone_x86_64", "7.1.1" },
			new [] { Build.Brand, Build.Device, Build.Hardware, Build.Manufacturer, Build.Model, Build.Product, Build.VERSION.Release });
		Assert.Equal (25, Build.VERSION.SdkInt);
		Assert.StartsWith ("generic/sdk_phone_x86_64", Build.Fingerprint);
		Assert.Equal ("/storage/emulated/0", Android.OS.Environment.ExternalStorageDirectory.ToString ());
		Assert.Equal ("mounted", Android.OS.Environment.ExternalStorageState);

		var file = System.IO.Path.GetTempFileName ();
		// The quoted "\"generic\"" matches only the exact value "generic", so "generic_x86_64" and
		// the fingerprint prefix "generic/" stay unchanged, while the brand becomes "acme".
		File.WriteAllText (file, File.ReadAllText (Device.SettingsPath).Replace ("\"generic\"", "\"acme\"").Replace ("\"SDK_INT\": 25", "\"SDK_INT\": 34")
			.Replace ("/storage/emulated/0", "/sdcard").Replace ("\"mounted\"", "\"removed\""));
		System.Environment.SetEnvironmentVariable (Device.SettingsVariable, file);
		try {
			Assert.Equal ("acme", Build.Brand);
			Assert.Equal (34, Build.VERSION.SdkInt);
			Assert.Equal ("/sdcard", Android.OS.Environment.ExternalStorageDirectory.ToString ());
			Assert.Equal ("removed", Android.OS.Environment.ExternalStorageState);
		} finally {
			// Clearing the variable in finally puts back the default file even when an assertion
			// fails, and the assembly-wide setting that turns off parallel runs keeps other tests
			// from reading the edited copy.
			System.Environment.SetEnvironmentVariable (Device.SettingsVariable, null);
			File.Delete (file);
		}
	}

	[Fact]
	public void NetworkInfoReportsAndParcelsTheActiveNetwork ()
	{
		var network = Wrap<NetworkInfo> (Device.ActiveNetworkInfo ());
		Assert.True (network.IsAvailable);
		Assert.Equal (1, network.Type);
		Assert.Equal ("WIFI", network.TypeName);
		Assert.Equal (0, network.DescribeContents ());
		// The parcel gets the type, then the type name, then the availability flag, in the same
		// order as the getters asserted above.
		Assert.Equal (new object [] { 1, "WIFI", true }, Written (p => network.WriteToParcel (p, 0)));
	}

	[Fact]
	public void RemoteControlClientKeepsAppliedMetadataAndState ()
	{
		var client = new RemoteControlClient (null);
		var art = Wrap<Bitmap> (JavaVM.New ("android/graphics/Bitmap"));
		client.EditMetadata (true).PutString (7, "Title").PutLong (9, 215000L).PutBitmap (100, art).Apply ();
		client.SetPlaybackState (3);
		client.SetTransportControlFlags (0x3c);
		var java = JavaVM.Deref (client.Handle);
		var metadata = java.Get<Dictionary<int, object>> ("metadata");
		Assert.Equal ("Title", metadata [7]);
		Assert.Equal (215000L, metadata [9]);
		Assert.Same (JavaVM.Deref (art.Handle), metadata [100]);
		Assert.Equal (3, java ["playbackState"]);
		Assert.Equal (0x3c, java ["transportControlFlags"]);

		// EditMetadata(false) keeps the existing entries, so adding key 1 gives the keys 1, 7, 9
		// and 100.
		client.EditMetadata (false).PutString (1, "Album").Apply ();
		Assert.Equal (new [] { 1, 7, 9, 100 }, new SortedSet<int> (java.Get<Dictionary<int, object>> ("metadata").Keys));
		// EditMetadata(true) clears the stored metadata when applied, so only key 9, written by
		// this editor, remains.
		var editor = client.EditMetadata (true);
		editor.PutLong (9, 1L).Apply ();
		Assert.Equal (new [] { 9 }, java.Get<Dictionary<int, object>> ("metadata").Keys);
	}
}
