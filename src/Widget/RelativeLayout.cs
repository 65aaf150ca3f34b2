/*
 * Binds android.widget.RelativeLayout to a managed wrapper over an existing handle; on the managed
 * side its base is the View binding.
 */
using System;
using Android.Runtime;

namespace Android.Widget {
	[global::Android.Runtime.Register ("android/widget/RelativeLayout", DoNotGenerateAcw=true)]
	public class RelativeLayout : global::Android.Views.View {
		/// <summary>
		/// This hides View's class_ref and is read by ThresholdClass, so calls through this wrapper
		/// are tied to the RelativeLayout class.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/widget/RelativeLayout");

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RelativeLayout); }
		}
	}
}
