/*
 * Binds the Android view switcher so .NET code can read and change the index of the shown child
 * and set its in and out animations from resources. Each member follows one pattern. It resolves a
 * Java method ID against class_ref on first use and caches it in a static field. It then calls the
 * method virtually when the object is exactly a ViewAnimator and nonvirtually for subclasses. The
 * static n_ methods, handed to the runtime through the Get...Handler delegate caches named in the
 * Register attributes, carry calls from Java back into managed members that a subclass overrides.
 * InAnimation can only be read here, and animations are set only by a Context plus a resource ID.
 */
using System;
using System.Runtime;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;

namespace Android.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.widget']/class[@name='ViewAnimator']"
	[global::Android.Runtime.Register ("android/widget/ViewAnimator", DoNotGenerateAcw=true)]
	public class ViewAnimator : FrameLayout
	{
		/// <summary>
		/// Cached JNI method ID for the Context and AttributeSet constructor, looked up only when
		/// exactly this type is constructed directly.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected ViewAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ViewAnimator (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object, so no second
			// peer is made.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses get their own Java peer type through CreateInstance so their overrides
			// can be reached from Java.
			if (GetType () != typeof (ViewAnimator)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (JNIEnv.ToJniHandle (context)), new JValue (JNIEnv.ToJniHandle (attrs))), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (JNIEnv.ToJniHandle (context)), new JValue (JNIEnv.ToJniHandle (attrs))), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static reference to the Java class used for every method ID lookup and nonvirtual call
		/// in this type; `new` hides FrameLayout's reference.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/widget/ViewAnimator");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member to tell an exact ViewAnimator from a managed
		/// subclass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ViewAnimator); }
		}

		/// <summary>
		/// Creates and caches the delegate Java uses to reach a managed override of
		/// DisplayedChild's getter.
		/// </summary>
		static Delegate GetGetDisplayedChildHandler ()
		{
			if (cb_getDisplayedChild == null)
				cb_getDisplayedChild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDisplayedChild);
			return cb_getDisplayedChild;
		}

		/// <summary>
		/// Returns the managed property's int unchanged, since a Java int needs no handle
		/// conversion.
		/// </summary>
		static int n_GetDisplayedChild (IntPtr jnienv, IntPtr native__this)
		{
			ViewAnimator __this = global::Java.Lang.Object.GetObject<ViewAnimator> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplayedChild;
		}

		static Delegate GetSetDisplayedChild_IHandler ()
		{
			if (cb_setDisplayedChild_I == null)
				cb_setDisplayedChild_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDisplayedChild_I);
			return cb_setDisplayedChild_I;
		}

		/// <summary>
		/// Passes whichChild unchanged to the managed setter, so any range handling is left to the
		/// setter and the Java method it calls.
		/// </summary>
		static void n_SetDisplayedChild_I (IntPtr jnienv, IntPtr native__this, int whichChild)
		{
			ViewAnimator __this = global::Java.Lang.Object.GetObject<ViewAnimator> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayedChild = whichChild;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ViewAnimator']/method[@name='getDisplayedChild' and count(parameter)=0]"
		public virtual int DisplayedChild {
			// The getter and setter carry separate Register attributes because they map to two
			// Java methods, getDisplayedChild and setDisplayedChild.
			[Register ("getDisplayedChild", "()I", "GetGetDisplayedChildHandler")]
			get {
				if (id_getDisplayedChild == IntPtr.Zero)
					id_getDisplayedChild = JNIEnv.GetMethodID (class_ref, "getDisplayedChild", "()I");
				// The nonvirtual branch calls the Java base method directly so that a subclass
				// override reached through Java cannot call back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDisplayedChild);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getDisplayedChild);
			}
			[Register ("setDisplayedChild", "(I)V", "GetSetDisplayedChild_IHandler")]
			set {
				if (id_setDisplayedChild_I == IntPtr.Zero)
					id_setDisplayedChild_I = JNIEnv.GetMethodID (class_ref, "setDisplayedChild", "(I)V");
				// The value goes over as a Java int; for example, setting DisplayedChild = 2 ends
				// in setDisplayedChild(2) on the peer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDisplayedChild_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDisplayedChild_I, new JValue (value));
			}
		}

		/// <summary>
		/// Lazily filled caches for both accessors: two callback delegates and two method IDs.
		/// </summary>
		static Delegate cb_getDisplayedChild;
		static Delegate cb_setDisplayedChild_I;
		static IntPtr id_getDisplayedChild;
		static IntPtr id_setDisplayedChild_I;

		static Delegate GetGetInAnimationHandler ()
		{
			if (cb_getInAnimation == null)
				cb_getInAnimation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInAnimation);
			return cb_getInAnimation;
		}

		/// <summary>
		/// Reads the managed InAnimation and converts the result to a JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetInAnimation (IntPtr jnienv, IntPtr native__this)
		{
			ViewAnimator __this = global::Java.Lang.Object.GetObject<ViewAnimator> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToJniHandle (__this.InAnimation);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ViewAnimator']/method[@name='getInAnimation' and count(parameter)=0]"
		[Register ("getInAnimation", "()Landroid/view/animation/Animation;", "GetGetInAnimationHandler")]
		public virtual global::Android.Views.Animations.Animation InAnimation {
			get {
				if (id_getInAnimation == IntPtr.Zero)
					id_getInAnimation = JNIEnv.GetMethodID (class_ref, "getInAnimation", "()Landroid/view/animation/Animation;");
				// The returned local reference is handed to the Animation wrapper by
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (JNIEnv.CallObjectMethod (Handle, id_getInAnimation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInAnimation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInAnimation;
		static IntPtr id_getInAnimation;

		static Delegate GetSetInAnimation_Landroid_content_Context_IHandler ()
		{
			if (cb_setInAnimation_Landroid_content_Context_I == null)
				cb_setInAnimation_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetInAnimation_Landroid_content_Context_I);
			return cb_setInAnimation_Landroid_content_Context_I;
		}

		/// <summary>
		/// Wraps both incoming Java objects without taking ownership, then calls the managed
		/// SetInAnimation so a subclass override runs.
		/// </summary>
		static void n_SetInAnimation_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resourceID)
		{
			ViewAnimator __this = global::Java.Lang.Object.GetObject<ViewAnimator> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetInAnimation (context, resourceID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ViewAnimator']/method[@name='setInAnimation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("setInAnimation", "(Landroid/content/Context;I)V", "GetSetInAnimation_Landroid_content_Context_IHandler")]
		public virtual void SetInAnimation (global::Android.Content.Context context, int resourceID)
		{
			// Looks up setInAnimation(Context, int) once and keeps the ID for later calls.
			if (id_setInAnimation_Landroid_content_Context_I == IntPtr.Zero)
				id_setInAnimation_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "setInAnimation", "(Landroid/content/Context;I)V");
			// The Context is passed as its Java handle and resourceID as a Java int.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInAnimation_Landroid_content_Context_I, new JValue (context), new JValue (resourceID));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setInAnimation_Landroid_content_Context_I, new JValue (context), new JValue (resourceID));
		}

		static Delegate cb_setInAnimation_Landroid_content_Context_I;
		static IntPtr id_setInAnimation_Landroid_content_Context_I;

		/// <summary>
		/// Same delegate caching as for SetInAnimation, for the out animation.
		/// </summary>
		static Delegate GetSetOutAnimation_Landroid_content_Context_IHandler ()
		{
			if (cb_setOutAnimation_Landroid_content_Context_I == null)
				cb_setOutAnimation_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetOutAnimation_Landroid_content_Context_I);
			return cb_setOutAnimation_Landroid_content_Context_I;
		}

		/// <summary>
		/// Mirrors n_SetInAnimation_Landroid_content_Context_I but forwards to SetOutAnimation.
		/// </summary>
		static void n_SetOutAnimation_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resourceID)
		{
			ViewAnimator __this = global::Java.Lang.Object.GetObject<ViewAnimator> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetOutAnimation (context, resourceID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ViewAnimator']/method[@name='setOutAnimation' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("setOutAnimation", "(Landroid/content/Context;I)V", "GetSetOutAnimation_Landroid_content_Context_IHandler")]
		public virtual void SetOutAnimation (global::Android.Content.Context context, int resourceID)
		{
			if (id_setOutAnimation_Landroid_content_Context_I == IntPtr.Zero)
				id_setOutAnimation_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "setOutAnimation", "(Landroid/content/Context;I)V");
			// Same virtual or nonvirtual choice as in the other members, so a subclass override
			// cannot loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOutAnimation_Landroid_content_Context_I, new JValue (context), new JValue (resourceID));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setOutAnimation_Landroid_content_Context_I, new JValue (context), new JValue (resourceID));
		}

		/// <summary>
		/// Static caches for SetOutAnimation, filled on first use.
		/// </summary>
		static Delegate cb_setOutAnimation_Landroid_content_Context_I;
		static IntPtr id_setOutAnimation_Landroid_content_Context_I;
	}
}
