/*
 * Binds android/content/Context as a wrapper around a JNI handle. The class reference is found
 * once, and only subclasses or GetObject can construct it.
 */
using System;
using Android.Runtime;

namespace Android.Content {
	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/content/Context");

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Context); }
		}
	}
}
