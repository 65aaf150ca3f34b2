/*
 * Binds the Java class android.view.animation.Animation to a managed wrapper over an existing Java
 * instance, and reports this class and managed type through two overrides.
 */
using System;
using Android.Runtime;

namespace Android.Views.Animations {
	[global::Android.Runtime.Register ("android/view/animation/Animation", DoNotGenerateAcw=true)]
	public class Animation : global::Java.Lang.Object {
		/// <summary>
		/// This is looked up once, when the type initializes, and it hides the base field; if the
		/// lookup throws, the type fails to initialize.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/view/animation/Animation");

		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Animation); }
		}
	}
}
