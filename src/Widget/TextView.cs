/*
 * Binds android.widget.TextView to a managed wrapper over an existing handle; the Button binding
 * extends it.
 */
using System;
using Android.Runtime;

namespace Android.Widget {
	[global::Android.Runtime.Register ("android/widget/TextView", DoNotGenerateAcw=true)]
	public class TextView : global::Android.Views.View {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/widget/TextView");

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This returns this exact type, so a subclass that does not override it, such as a user
		/// type, still reports TextView.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (TextView); }
		}
	}
}
