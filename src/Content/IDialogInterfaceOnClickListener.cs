/*
 * The listener a dialog calls when one of its buttons or items is clicked. The Invoker calls a
 * Java-side listener and carries Java's onClick to a managed one; the Implementor lets a plain
 * EventHandler<DialogClickEventArgs> serve as the listener.
 */
using System;
using Android.Runtime;

namespace Android.Content {
	[global::Android.Runtime.Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw=true)]
	public partial interface IDialogInterfaceOnClickListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Names the handler getter and its Invoker type. JNIEnv registers the returned delegate as
		/// onClick's native body on a managed implementation's Java class.
		/// </summary>
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler:Android.Content.IDialogInterfaceOnClickListenerInvoker")]
		void OnClick (global::Android.Content.IDialogInterface dialog, int which);
	}

	/// <summary>
	/// The wrapper GetObject chooses for a Java-side listener with no managed peer. OnClick calls
	/// across to Java.
	/// </summary>
	[global::Android.Runtime.Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw=true)]
	internal class IDialogInterfaceOnClickListenerInvoker : global::Java.Lang.Object, IDialogInterfaceOnClickListener {
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/content/DialogInterface$OnClickListener");

		public IDialogInterfaceOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IDialogInterfaceOnClickListenerInvoker); }
		}

		static Delegate cb_onClick_Landroid_content_DialogInterface_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is made once and cached in the static field above.
		/// </summary>
		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		/// <summary>
		/// The references belong to the caller, hence DoNotTransfer. which is passed through
		/// unchanged: a button's negative value or an item's index.
		/// </summary>
		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
		{
			global::Android.Content.IDialogInterfaceOnClickListener __this = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterface dialog = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (dialog, which);
		}
#pragma warning restore 0169

		static IntPtr id_onClick_Landroid_content_DialogInterface_I;
		public void OnClick (global::Android.Content.IDialogInterface dialog, int which)
		{
			// The method ID is fetched lazily and kept for all later calls; zero means not yet
			// fetched.
			if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
				id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");
			// The dialog goes as its handle, zero if null, and which goes as an int slot.
			JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_content_DialogInterface_I, new JValue (dialog), new JValue (which));
		}
	}

	/// <summary>What a click handler receives: which button (negative) or item (its index) was clicked.</summary>
	public class DialogClickEventArgs : EventArgs {
		public DialogClickEventArgs (int which)
		{
			this.which = which;
		}

		int which;
		public int Which {
			get { return which; }
		}
	}

	/// <summary>
	/// Has no Register attribute, so creating it defines a Java class with onClick registered as a
	/// native. Java's click then reaches OnClick here and becomes the handler's event.
	/// </summary>
	internal sealed class IDialogInterfaceOnClickListenerImplementor : global::Java.Lang.Object, IDialogInterfaceOnClickListener {
		EventHandler<DialogClickEventArgs> handler;

		public IDialogInterfaceOnClickListenerImplementor (EventHandler<DialogClickEventArgs> handler)
		{
			this.handler = handler;
		}

		public void OnClick (global::Android.Content.IDialogInterface dialog, int which)
		{
			// A null handler makes the click do nothing. The dialog becomes the event's sender.
			var h = handler;
			if (h != null)
				h (dialog, new DialogClickEventArgs (which));
		}
	}
}
