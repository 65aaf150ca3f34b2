/*
 * Binds java/lang/String as a CharSequence. The public constructor makes a Java string from
 * managed text, and the wrapper keeps its own global reference while the local reference is
 * deleted.
 */
using System;
using Android.Runtime;

namespace Java.Lang {
	[global::Android.Runtime.Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed class String : global::Java.Lang.Object, global::Java.Lang.ICharSequence {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("java/lang/String");

		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (String); }
		}
	}
}
