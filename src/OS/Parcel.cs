/*
 * Binds android/os/Parcel around an existing handle, such as one from JavaVM.New that Program
 * wraps for WriteToParcel.
 */
using System;
using Android.Runtime;

namespace Android.OS {
	[global::Android.Runtime.Register ("android/os/Parcel", DoNotGenerateAcw=true)]
	public sealed class Parcel : global::Java.Lang.Object {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/os/Parcel");

		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Parcel); }
		}
	}
}
