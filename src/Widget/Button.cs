/*
 * Binds android.widget.Button to a managed wrapper over an existing handle, derived from the
 * TextView binding as in Java.
 */
using System;
using Android.Runtime;

namespace Android.Widget {
	[global::Android.Runtime.Register ("android/widget/Button", DoNotGenerateAcw=true)]
	public class Button : global::Android.Widget.TextView {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/widget/Button");

		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This returns this exact type, so a subclass that does not override it still reports
		/// Button.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Button); }
		}
	}
}
