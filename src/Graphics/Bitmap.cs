/*
 * Binds android/graphics/Bitmap as a sealed wrapper. It is built only from an existing handle, as
 * Program does through GetObject with TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Android.Graphics {
	[global::Android.Runtime.Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed class Bitmap : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/graphics/Bitmap");

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Bitmap); }
		}
	}
}
