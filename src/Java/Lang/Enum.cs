/*
 * Binds the abstract java/lang/Enum, which concrete enum wrappers derive from; GetObject skips
 * abstract types when choosing a wrapper.
 */
using System;
using Android.Runtime;

namespace Java.Lang {
	[global::Android.Runtime.Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("java/lang/Enum");

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Enum); }
		}
	}
}
