// Stand-in for the Android device's Java VM: the device side. Device values (Build fields,
// external storage, network info) come from device.json beside the program, or from the file that
// DEVICE_VM_SETTINGS names; the file is read anew on every use. Device also plays the user's part:
// clicking a dialog's button or item, and cancelling a dialog.
using System.Text.Json;

namespace DeviceVM;

public static class Device {
	public const string SettingsVariable = "DEVICE_VM_SETTINGS";

	public static string SettingsPath => Environment.GetEnvironmentVariable (SettingsVariable) is { Length: > 0 } path
		? path : Path.Combine (AppContext.BaseDirectory, "device.json");

	public static JsonElement Setting (string section, string key)
	{
		using var doc = JsonDocument.Parse (File.ReadAllText (SettingsPath));
		return doc.RootElement.GetProperty (section).GetProperty (key).Clone ();
	}

	static JavaObject activity;

	/// <summary>A local ref to the running activity, the app's Context.</summary>
	public static IntPtr Context () => JavaVM.NewLocalRef (activity ??= JavaVM.Deref (JavaVM.New ("android/app/Activity")));

	/// <summary>A local ref to a NetworkInfo for the active network, as the connectivity service reports it.</summary>
	public static IntPtr ActiveNetworkInfo () => JavaVM.New ("android/net/NetworkInfo",
		("available", Setting ("network", "available").GetBoolean ()),
		("type", Setting ("network", "type").GetInt32 ()),
		("typeName", JavaVM.String (Setting ("network", "typeName").GetString ())));

	/// <summary>The user clicks a dialog's button (which is negative) or its item at index which.</summary>
	public static void Click (IntPtr dialog, int which)
	{
		var d = JavaVM.Deref (dialog);
		if (which >= 0 && d.State.ContainsKey ("checkedItem"))
			d ["checkedItem"] = which;
		if (d [which < 0 ? "listener:" + which : "itemListener"] is JavaObject listener)
			JavaVM.CallVirtual (listener, "onClick", "(Landroid/content/DialogInterface;I)V", d, which);
	}

	/// <summary>The user cancels the dialog (back key); a dialog set not cancelable stays.</summary>
	public static bool Cancel (IntPtr dialog)
	{
		var d = JavaVM.Deref (dialog);
		if (d ["cancelable"] is false)
			return false;
		if (d ["cancelListener"] is JavaObject listener)
			JavaVM.CallVirtual (listener, "onCancel", "(Landroid/content/DialogInterface;)V", d);
		return true;
	}
}

public static partial class JavaVM {
	static void Lang ()
	{
		Define ("java/lang/Object", null)
			.Method ("<init>", "()V", (o, a) => null)
			.Method ("toString", "()Ljava/lang/String;", (o, a) => String ($"{o.Class.Name.Replace ('/', '.')}@{o.Handle:x}"));
		Define ("java/lang/CharSequence", null).Method ("toString", "()Ljava/lang/String;", null);
		Define ("java/lang/String").Method ("toString", "()Ljava/lang/String;", (o, a) => o);
		Define ("java/lang/Enum").Method ("toString", "()Ljava/lang/String;", (o, a) => String (o.Get<string> ("name")));
		Define ("java/io/File").Method ("toString", "()Ljava/lang/String;", (o, a) => String (o.Get<string> ("path")));
		Define ("java/io/FileDescriptor");
		Define ("android/content/Context");
		Define ("android/app/Activity", "android/content/Context");
		Define ("android/app/PendingIntent");
	}

	static JavaObject DeviceString (string section, string key) => String (Device.Setting (section, key).GetString ());

	/// <summary>Appends values to a parcel, as a writeToParcel implementation does.</summary>
	static object Write (object parcel, params object[] values)
	{
		var p = (JavaObject) parcel;
		if (p ["values"] is not List<object> list)
			p ["values"] = list = new List<object> ();
		list.AddRange (values);
		return null;
	}

	static void DeviceClasses ()
	{
		var build = Define ("android/os/Build");
		foreach (var name in new [] { "BRAND", "DEVICE", "DISPLAY", "FINGERPRINT", "HARDWARE", "MANUFACTURER", "MODEL", "PRODUCT" })
			build.StaticField (name, "Ljava/lang/String;", () => DeviceString ("build", name));
		Define ("android/os/Build$VERSION")
			.StaticField ("RELEASE", "Ljava/lang/String;", () => DeviceString ("version", "RELEASE"))
			.StaticField ("SDK_INT", "I", () => Device.Setting ("version", "SDK_INT").GetInt32 ());
		Define ("android/os/Environment")
			.StaticMethod ("getExternalStorageDirectory", "()Ljava/io/File;", (o, a) => {
				var file = Alloc (classes ["java/io/File"]);
				file ["path"] = Device.Setting ("externalStorage", "directory").GetString ();
				return file;
			})
			.StaticMethod ("getExternalStorageState", "()Ljava/lang/String;", (o, a) => DeviceString ("externalStorage", "state"));
		Define ("android/os/Parcel");
		Define ("android/net/NetworkInfo")
			.Getter ("isAvailable", "()Z", "available")
			.Getter ("getType", "()I", "type")
			.Getter ("getTypeName", "()Ljava/lang/String;", "typeName")
			.Method ("describeContents", "()I", (o, a) => 0)
			.Method ("writeToParcel", "(Landroid/os/Parcel;I)V", (o, a) => Write (a [0], o ["type"], o.Get<JavaObject> ("typeName")?.Value, o ["available"]));
	}
}
