/*
 * Binds the abstract Java class android.view.InputEvent to a managed wrapper over an existing
 * handle; subclasses must supply WriteToParcel, the only IParcelable member declared here.
 */
using System;
using Android.Runtime;

namespace Android.Views {
	[global::Android.Runtime.Register ("android/view/InputEvent", DoNotGenerateAcw=true)]
	public abstract class InputEvent : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// This is resolved once, when the type initializes, and is what ThresholdClass returns for
		/// every instance.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/view/InputEvent");

		protected InputEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (InputEvent); }
		}

		public abstract void WriteToParcel (global::Android.OS.Parcel @out, int flags);
	}
}
