/*
 * Binds android/app/PendingIntent as a sealed handle wrapper. Its internal constructor can still
 * be reached by GetObject, which asks reflection for non-public constructors.
 */
using System;
using Android.Runtime;

namespace Android.App {
	[global::Android.Runtime.Register ("android/app/PendingIntent", DoNotGenerateAcw=true)]
	public sealed class PendingIntent : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/app/PendingIntent");

		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PendingIntent); }
		}
	}
}
