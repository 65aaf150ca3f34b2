/*
 * Reports the location and current state of the primary external storage by calling the static
 * Java methods getExternalStorageDirectory and getExternalStorageState through JNI. Each method ID
 * is looked up by name and signature on first use and kept in a static. Every property read then
 * makes a fresh call into Java.
 */
using System;
using Android.Runtime;

namespace Android.OS
{
	/// <summary>
	/// <para>Provides access to environment variables.</para>
	/// </summary>
	/// <java-name>android/os/Environment</java-name>
	[global::Android.Runtime.Register ("android/os/Environment", DoNotGenerateAcw=true)]
	public class Environment : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/os/Environment");

		protected Environment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (Environment);
			}
		}


		/// <summary>
		/// Zero until the first read; it then caches the ID of the method with signature
		/// "()Ljava/io/File;", which takes no arguments and returns a File.
		/// </summary>
		static IntPtr id_getExternalStorageDirectory;
		/// <summary>
		/// <para>Gets the Android external storage directory. This directory may not currently be accessible if it has been mounted by the user on their computer, has been removed from the device, or some other problem has happened. You can determine its current state with <code><see cref="Android.OS.Environment.ExternalStorageState" /></code>.</para>
		/// </summary>
		/// <java-name>getExternalStorageDirectory</java-name>
		public static global::Java.IO.File ExternalStorageDirectory {
			get {
				if (id_getExternalStorageDirectory == IntPtr.Zero)
					id_getExternalStorageDirectory = JNIEnv.GetStaticMethodID (class_ref, "getExternalStorageDirectory", "()Ljava/io/File;");
				// GetObject wraps the returned local reference in a managed Java.IO.File and, per
				// TransferLocalRef, takes ownership of that reference. The path is not cached
				// here, so each read asks Java again.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExternalStorageDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getExternalStorageState;
		/// <summary>
		/// <para>Returns the current state of the primary shared/external storage media.</para>
		/// </summary>
		/// <java-name>getExternalStorageState</java-name>
		public static string ExternalStorageState {
			get {
				if (id_getExternalStorageState == IntPtr.Zero)
					id_getExternalStorageState = JNIEnv.GetStaticMethodID (class_ref, "getExternalStorageState", "()Ljava/lang/String;");
				// The state is fetched anew on each read, because the media can be mounted or
				// removed while the app runs. The returned string is converted and its local
				// reference released, in the same way as Build's string fields.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExternalStorageState), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
