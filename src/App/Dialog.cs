/*
 * Binds Java's android/app/Dialog: the wrapper holds a JNI handle, and ThresholdClass and
 * ThresholdType report the class reference that was looked up once during type initialisation.
 */
using System;
using Android.Runtime;

namespace Android.App {
	[global::Android.Runtime.Register ("android/app/Dialog", DoNotGenerateAcw=true)]
	public class Dialog : global::Java.Lang.Object, global::Android.Content.IDialogInterface {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/app/Dialog");

		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Dialog); }
		}
	}
}
