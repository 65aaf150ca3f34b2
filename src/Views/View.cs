/*
 * Binds android.view.View to a managed wrapper over an existing handle, which the widget bindings
 * here extend.
 */
using System;
using Android.Runtime;

namespace Android.Views {
	[global::Android.Runtime.Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/view/View");

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This returns this exact type, so a subclass that does not override it reports View.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (View); }
		}
	}
}
