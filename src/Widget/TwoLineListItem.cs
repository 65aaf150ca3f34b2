/*
 * Wraps the Android two-line list row so .NET code can create one and reach its two text views
 * through JNI. Each constructor builds a Java peer only when none is attached yet, and picks
 * between a subclass-aware path and a direct Java constructor call by the runtime type. The Text1
 * and Text2 getters look up a Java method ID once, cache it in a static field, and then call it on
 * the peer. The static n_ methods and their cached delegates carry calls from Java back into the
 * managed getters when a managed subclass overrides them.
 */
using System;
using System.Runtime;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.widget']/class[@name='TwoLineListItem']"
	[global::Android.Runtime.Register ("android/widget/TwoLineListItem", DoNotGenerateAcw=true)]
	public class TwoLineListItem : RelativeLayout
	{
		/// <summary>
		/// Cached JNI method ID for the Java constructor taking a Context and an AttributeSet; it
		/// stays zero until the first direct construction of exactly this type looks it up, and is
		/// then shared by all instances.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected TwoLineListItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public TwoLineListItem (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first and the
			// runtime is attaching this wrapper, so a second Java object must not be built.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the Java peer of the subclass type
			// itself so its overrides are reachable from Java; a direct call on class_ref would
			// create a plain TwoLineListItem instead.
			if (GetType () != typeof (TwoLineListItem)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (JNIEnv.ToJniHandle (context)), new JValue (JNIEnv.ToJniHandle (attrs))), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			// NewObject returns a local reference, and TransferLocalRef hands it to this wrapper
			// to manage.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (JNIEnv.ToJniHandle (context)), new JValue (JNIEnv.ToJniHandle (attrs))), JniHandleOwnership.TransferLocalRef);
		}

		public TwoLineListItem (Context context, IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (TwoLineListItem)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (JNIEnv.ToJniHandle (context)), new JValue (JNIEnv.ToJniHandle (attrs)), new JValue (defStyle)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (JNIEnv.ToJniHandle (context)), new JValue (JNIEnv.ToJniHandle (attrs)), new JValue (defStyle)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resolved once during static initialization and used by every method ID lookup in this
		/// class; `new` hides the base class's reference so lookups target this Java class.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/widget/TwoLineListItem");

		/// <summary>
		/// ThresholdClass and ThresholdType tell the getters which Java class to call nonvirtually
		/// and which managed type counts as not subclassed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TwoLineListItem); }
		}

		/// <summary>
		/// Creates the JNI-callable delegate on first request and caches it in cb_getText1; the
		/// Register attribute on Text1 names this method so the runtime can route a Java getText1
		/// call to managed code.
		/// </summary>
		static Delegate GetGetText1Handler ()
		{
			if (cb_getText1 == null)
				cb_getText1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText1);
			return cb_getText1;
		}

		/// <summary>
		/// Finds the existing wrapper for the Java object without taking ownership, reads Text1
		/// (possibly a managed override) and returns a JNI handle for the result.
		/// </summary>
		static IntPtr n_GetText1 (IntPtr jnienv, IntPtr native__this)
		{
			TwoLineListItem __this = global::Java.Lang.Object.GetObject<TwoLineListItem> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToJniHandle (__this.Text1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TwoLineListItem']/method[@name='getText1' and count(parameter)=0]"
		[Register ("getText1", "()Landroid/widget/TextView;", "GetGetText1Handler")]
		public virtual TextView Text1 {
			get {
				if (id_getText1 == IntPtr.Zero)
					id_getText1 = JNIEnv.GetMethodID (class_ref, "getText1", "()Landroid/widget/TextView;");
				// An exact TwoLineListItem can use a normal virtual call. For a subclass, a
				// virtual call would land in the subclass's Java override, come back through
				// n_GetText1 into the managed override, and could loop, so the Java base method is
				// called nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TextView> (JNIEnv.CallObjectMethod (Handle, id_getText1), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TextView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getText1), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static caches for Text1: the callback delegate and the method ID, both filled lazily on
		/// first use.
		/// </summary>
		static Delegate cb_getText1;
		static IntPtr id_getText1;

		static Delegate GetGetText2Handler ()
		{
			if (cb_getText2 == null)
				cb_getText2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText2);
			return cb_getText2;
		}

		static IntPtr n_GetText2 (IntPtr jnienv, IntPtr native__this)
		{
			TwoLineListItem __this = global::Java.Lang.Object.GetObject<TwoLineListItem> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToJniHandle (__this.Text2);
		}

		/// <summary>
		/// Mirrors Text1 for the second text view, with its own delegate and method ID caches
		/// below.
		/// </summary>
		[Register ("getText2", "()Landroid/widget/TextView;", "GetGetText2Handler")]
		public virtual TextView Text2 {
			get {
				if (id_getText2 == IntPtr.Zero)
					id_getText2 = JNIEnv.GetMethodID (class_ref, "getText2", "()Landroid/widget/TextView;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<TextView> (JNIEnv.CallObjectMethod (Handle, id_getText2), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<TextView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getText2), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getText2;
		static IntPtr id_getText2;
	}
}
