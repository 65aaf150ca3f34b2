/*
 * Wraps a native touch event so managed code can read its action and write it into a parcel. Each
 * member looks up its native method ID on first use, caches it in a static field, and calls it on
 * the wrapped handle.
 */
namespace Android.Views {
	[global::Android.Runtime.Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public sealed class MotionEvent : Android.Views.InputEvent, global::Android.Runtime.IJavaObject, global::Android.OS.IParcelable {
		static System.IntPtr id_getAction;
		static System.IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		internal MotionEvent (System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolved once at type initialization, and both method ID lookups depend on this class
		/// reference.
		/// </summary>
		internal static System.IntPtr class_ref = Android.Runtime.JNIEnv.FindClass ("android/view/MotionEvent");

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (MotionEvent); }
		}

		public Android.Views.MotionEventActions Action {
			get {
				if (id_getAction == System.IntPtr.Zero)
					id_getAction = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAction", "()I");
				// The raw int is cast to the enum unchecked, so values without a named member pass
				// through unchanged.
				return (Android.Views.MotionEventActions) Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_getAction);
			}
		}

		public override void WriteToParcel (Android.OS.Parcel @out, int flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == System.IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new Android.Runtime.JValue (Android.Runtime.JNIEnv.ToJniHandle (@out)), new Android.Runtime.JValue (flags));
		}
		
	}
}
