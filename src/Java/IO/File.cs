/*
 * Binds java/io/File around a JNI handle, with the class reference resolved once and reported
 * through ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Java.IO {
	[global::Android.Runtime.Register ("java/io/File", DoNotGenerateAcw=true)]
	public class File : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("java/io/File");

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (File); }
		}
	}
}
