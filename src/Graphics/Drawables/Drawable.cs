/*
 * Binds the abstract android/graphics/drawable/Drawable. GetObject never instantiates an abstract
 * type, so it builds a concrete subclass wrapper or falls back to a DrawableInvoker.
 */
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	[global::Android.Runtime.Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public abstract class Drawable : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/graphics/drawable/Drawable");

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Drawable); }
		}
	}
}
