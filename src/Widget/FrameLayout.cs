/*
 * Binds android.widget.FrameLayout to a managed wrapper over an existing handle; on the managed
 * side its base is the View binding.
 */
using System;
using Android.Runtime;

namespace Android.Widget {
	[global::Android.Runtime.Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : global::Android.Views.View {
		/// <summary>
		/// This hides the base View's class_ref, so ThresholdClass below returns the FrameLayout
		/// class, not View's.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/widget/FrameLayout");

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FrameLayout); }
		}
	}
}
