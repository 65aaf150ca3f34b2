/*
 * Binds the abstract Java class android.view.LayoutInflater to a managed wrapper that is built
 * only from an existing Java handle and a JniHandleOwnership value.
 */
using System;
using Android.Runtime;

namespace Android.Views {
	[global::Android.Runtime.Register ("android/view/LayoutInflater", DoNotGenerateAcw=true)]
	public abstract class LayoutInflater : global::Java.Lang.Object {
		/// <summary>
		/// Because the lookup runs in a static initializer, a throwing lookup makes the first use
		/// of this type fail.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/view/LayoutInflater");

		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (LayoutInflater); }
		}
	}
}
