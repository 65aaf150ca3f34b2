/*
 * The listener a dialog calls when it is cancelled. The Invoker calls a Java-side listener and
 * carries Java's onCancel to a managed one.
 */
using System;
using Android.Runtime;

namespace Android.Content {
	[global::Android.Runtime.Register ("android/content/DialogInterface$OnCancelListener", DoNotGenerateAcw=true)]
	public partial interface IDialogInterfaceOnCancelListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The connector names the static Get...Handler and the Invoker type that holds it. When a
		/// managed implementation's Java class is defined, JNIEnv calls it and registers the
		/// returned delegate as onCancel's native body.
		/// </summary>
		[Register ("onCancel", "(Landroid/content/DialogInterface;)V", "GetOnCancel_Landroid_content_DialogInterface_Handler:Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
		void OnCancel (global::Android.Content.IDialogInterface dialog);
	}

	/// <summary>
	/// GetObject builds this for a Java-side listener that has no managed peer, since an interface
	/// cannot be instantiated. Calls on it go across to Java.
	/// </summary>
	[global::Android.Runtime.Register ("android/content/DialogInterface$OnCancelListener", DoNotGenerateAcw=true)]
	internal class IDialogInterfaceOnCancelListenerInvoker : global::Java.Lang.Object, IDialogInterfaceOnCancelListener {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/content/DialogInterface$OnCancelListener");

		public IDialogInterfaceOnCancelListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IDialogInterfaceOnCancelListenerInvoker); }
		}

		/// <summary>
		/// Created on the first request and then reused, so every registration gets the same
		/// delegate.
		/// </summary>
		static Delegate cb_onCancel_Landroid_content_DialogInterface_;
#pragma warning disable 0169
		static Delegate GetOnCancel_Landroid_content_DialogInterface_Handler ()
		{
			if (cb_onCancel_Landroid_content_DialogInterface_ == null)
				cb_onCancel_Landroid_content_DialogInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Landroid_content_DialogInterface_);
			return cb_onCancel_Landroid_content_DialogInterface_;
		}

		/// <summary>
		/// Both handles are wrapped with DoNotTransfer because the references stay the caller's.
		/// For a managed listener, GetObject finds its live peer, so the managed OnCancel runs.
		/// </summary>
		static void n_OnCancel_Landroid_content_DialogInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
		{
			global::Android.Content.IDialogInterfaceOnCancelListener __this = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnCancelListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel (dialog);
		}
#pragma warning restore 0169

		static IntPtr id_onCancel_Landroid_content_DialogInterface_;
		public void OnCancel (global::Android.Content.IDialogInterface dialog)
		{
			// The method ID is looked up once and cached; zero means it has not been fetched yet.
			if (id_onCancel_Landroid_content_DialogInterface_ == IntPtr.Zero)
				id_onCancel_Landroid_content_DialogInterface_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Landroid/content/DialogInterface;)V");
			// A null dialog goes across as a zero handle.
			JNIEnv.CallVoidMethod (Handle, id_onCancel_Landroid_content_DialogInterface_, new JValue (dialog));
		}
	}
}
