/*
 * Binds the Android automatic view flipper, a ViewAnimator subclass, adding a constructor that
 * takes only a Context and a way to stop flipping. The constructors and StopFlipping use the same
 * peer creation, lazy method ID caching and virtual or nonvirtual call choice as ViewAnimator, but
 * against this class's own class_ref and threshold. n_StopFlipping and its cached delegate let
 * Java reach a managed override of StopFlipping.
 */
using System;
using System.Runtime;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.widget']/class[@name='ViewFlipper']"
	[global::Android.Runtime.Register ("android/widget/ViewFlipper", DoNotGenerateAcw=true)]
	public class ViewFlipper : ViewAnimator
	{
		/// <summary>
		/// Separate method ID caches for the two Java constructors, each filled only when exactly
		/// this type is constructed directly.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		protected ViewFlipper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a flipper from a Context alone. An existing handle stops creation, a subclass
		/// goes through CreateInstance, and an exact ViewFlipper calls the cached Java constructor.
		/// </summary>
		public ViewFlipper (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ViewFlipper)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (JNIEnv.ToJniHandle (context))), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_, new JValue (JNIEnv.ToJniHandle (context))), JniHandleOwnership.TransferLocalRef);
		}

		public ViewFlipper (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ViewFlipper)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (JNIEnv.ToJniHandle (context)), new JValue (JNIEnv.ToJniHandle (attrs))), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (JNIEnv.ToJniHandle (context)), new JValue (JNIEnv.ToJniHandle (attrs))), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hides ViewAnimator's class_ref, so lookups and nonvirtual calls here target the Java
		/// ViewFlipper class.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/widget/ViewFlipper");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The threshold changes at this level, so inherited ViewAnimator members also choose a
		/// nonvirtual call for subclasses of ViewFlipper.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ViewFlipper); }
		}

		/// <summary>
		/// Creates and caches the delegate that the Register attribute on StopFlipping names.
		/// </summary>
		static Delegate GetStopFlippingHandler ()
		{
			if (cb_stopFlipping == null)
				cb_stopFlipping = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopFlipping);
			return cb_stopFlipping;
		}

		/// <summary>
		/// Wraps the Java object without taking ownership and calls the managed StopFlipping, which
		/// may be a subclass override.
		/// </summary>
		static void n_StopFlipping (IntPtr jnienv, IntPtr native__this)
		{
			ViewFlipper __this = global::Java.Lang.Object.GetObject<ViewFlipper> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopFlipping ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ViewFlipper']/method[@name='stopFlipping' and count(parameter)=0]"
		[Register ("stopFlipping", "()V", "GetStopFlippingHandler")]
		public virtual void StopFlipping ()
		{
			if (id_stopFlipping == IntPtr.Zero)
				id_stopFlipping = JNIEnv.GetMethodID (class_ref, "stopFlipping", "()V");
			// For a subclass, the Java base method is called nonvirtually so the call does not
			// come back through n_StopFlipping.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopFlipping);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopFlipping);
		}

		/// <summary>
		/// Static callback and method ID caches for StopFlipping.
		/// </summary>
		static Delegate cb_stopFlipping;
		static IntPtr id_stopFlipping;
	}
}
