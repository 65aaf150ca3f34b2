/*
 * Wraps the Java android.app.AlertDialog class and its nested Builder class so that managed code
 * can configure and create native dialogs through JNI. Each wrapper method resolves its JNI method
 * ID on first use, caches it in a static field, and looks it up against a class reference found
 * when the type loads. It then turns managed arguments into Java references and calls the Java
 * method: virtually for the exact bound type, nonvirtually on the bound class for managed
 * subclasses. Builder setters return a Builder wrapped from the Java return value, so calls chain
 * and end in Create, which yields an AlertDialog wrapper whose GetButton and SetMessage act on the
 * dialog. Static n_ methods, handed out through cached delegates, let calls from Java reach
 * managed overrides. The string, string array and EventHandler overloads all funnel into the
 * CharSequence and listener versions.
 */
using System;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Lang;

using ICharSequence = Java.Lang.ICharSequence;

namespace Android.App
{
    // Metadata.xml XPath class reference: path="/api/package[@name='android.app']/class[@name='AlertDialog']"
    [global::Android.Runtime.Register ("android/app/AlertDialog", DoNotGenerateAcw=true)]
    public class AlertDialog : global::Android.App.Dialog, global::Android.Content.IDialogInterface
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog']/method[@name='getButton' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getButton", "(I)Landroid/widget/Button;", "GetGetButton_IHandler")]
        public virtual global::Android.Widget.Button GetButton (int whichButton)
        {
            // The JNI method ID is looked up once, on the first call, and kept in id_getButton_I
            // for every later call on any instance; the signature string must match the Java
            // method exactly or the lookup fails.
            if (id_getButton_I == IntPtr.Zero)
                id_getButton_I = JNIEnv.GetMethodID (class_ref, "getButton", "(I)Landroid/widget/Button;");
            // When the runtime type is exactly AlertDialog, a normal virtual JNI call is made. For
            // a managed subclass, the call goes nonvirtually to the android/app/AlertDialog
            // implementation so that it runs the Java base method rather than dispatching back
            // into a managed override. whichButton goes across unchanged as a Java int, and
            // TransferLocalRef hands the returned local reference to the Button wrapper.
            if (GetType () == ThresholdType)
                return Java.Lang.Object.GetObject<global::Android.Widget.Button> (JNIEnv.CallObjectMethod  (Handle, id_getButton_I, new JValue (whichButton)), JniHandleOwnership.TransferLocalRef);
            else
                return Java.Lang.Object.GetObject<global::Android.Widget.Button> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getButton_I, new JValue (whichButton)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached JNI method ID for getButton(int), shared by all AlertDialog instances; zero means
        /// it has not been resolved yet.
        /// </summary>
        static IntPtr id_getButton_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
        [global::Android.Runtime.Register ("setMessage", "(Ljava/lang/CharSequence;)V", "GetSetMessage_Ljava_lang_CharSequence_Handler")]
        public virtual void SetMessage (global::Java.Lang.ICharSequence message)
        {
            // The method ID is resolved lazily with the void-returning signature, since the
            // dialog's setMessage returns nothing, unlike the Builder's version, which returns the
            // Builder.
            if (id_setMessage_Ljava_lang_CharSequence_ == IntPtr.Zero)
                id_setMessage_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setMessage", "(Ljava/lang/CharSequence;)V");
            // Converts the managed CharSequence into a JNI handle so it can be passed as a JValue
            // argument.
            IntPtr native_message = CharSequence.ToNative (message);
            // Same dispatch rule as GetButton. Because the method returns void, nothing is wrapped
            // after the call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setMessage_Ljava_lang_CharSequence_, new JValue (native_message));
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setMessage_Ljava_lang_CharSequence_, new JValue (native_message));
        }

        /// <summary>
        /// Cached method ID for the dialog's setMessage. It is separate from the Builder field of
        /// the same name, which holds the ID of a different Java method.
        /// </summary>
        static IntPtr id_setMessage_Ljava_lang_CharSequence_;

        /// <summary>
        /// Convenience overload that accepts a plain .NET string and routes it through the
        /// CharSequence overload.
        /// </summary>
        public void SetMessage (string message)
        {
            // A null string stays null rather than becoming an empty Java string, so Java receives
            // a null message.
            global::Java.Lang.String native_message = message == null ? null : new Java.Lang.String (message);
            // The temporary Java string is only needed for the duration of the call, so its
            // wrapper is disposed right after, which releases the managed side's reference to it.
            SetMessage (native_message);
            if (native_message != null)
                native_message.Dispose ();
        }
        
        // Metadata.xml XPath class reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']"
        [global::Android.Runtime.Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Wraps an existing Java Builder object identified by javaReference; transfer says
            /// whether this wrapper takes over the reference. The runtime uses it whenever a Java
            /// Builder handle has to become a managed object, for example the value returned by
            /// each setter.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/constructor[@name='AlertDialog.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
            [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
            public Builder (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor is given no handle, so a non-zero Handle here means a
                // handle was already attached to this object; in that case no new Java object is
                // created.
                if (Handle != IntPtr.Zero)
                    return;
                // For a managed subclass, the Java object must be an instance of that subclass's
                // Java type rather than the plain Builder class, so that Java calls on it can
                // reach the managed overrides.
                if (GetType () != typeof (Builder)) {
                    // CreateInstance builds the Java object for the subclass using the same
                    // (Context) constructor signature; the context is passed as its JNI handle,
                    // and the new local reference becomes this wrapper's handle.
                    SetHandle (
                            global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (JNIEnv.ToJniHandle (context))),
                            JniHandleOwnership.TransferLocalRef);
                    return;
                }

                // For the plain Builder type, the constructor ID of AlertDialog$Builder(Context)
                // is resolved once and cached.
                if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
                // Creates the Java Builder directly from class_ref and the cached constructor ID,
                // then adopts the local reference as this wrapper's handle.
                SetHandle (
                        global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_, new JValue (JNIEnv.ToJniHandle (context))),
                        JniHandleOwnership.TransferLocalRef);
            }
            
            /// <summary>
            /// Cached constructor method ID, used only on the plain-Builder path of the public
            /// constructor.
            /// </summary>
            static IntPtr id_ctor_Landroid_content_Context_;

            #region custom binder
			/// <summary>
			/// Wraps the .NET event handler in a listener object so that a plain EventHandler can
			/// serve as the item-click callback; the handler receives DialogClickEventArgs for each
			/// click.
			/// </summary>
			public global::Android.App.AlertDialog.Builder SetItems (string[] items, EventHandler<DialogClickEventArgs> handler)
			{
				// Delegates to the string[] listener overload, which converts the strings and then
				// calls the CharSequence[] version, so the full chain is EventHandler, then
				// listener, then Java array.
				return SetItems (items, new Android.Content.IDialogInterfaceOnClickListenerImplementor (handler));
			}

			/// <summary>
			/// Same adapter pattern for the negative button: the handler is wrapped, and the string
			/// overload turns the text into a Java string.
			/// </summary>
			public global::Android.App.AlertDialog.Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				return SetNegativeButton (text, new Android.Content.IDialogInterfaceOnClickListenerImplementor (handler));
			}
			
			/// <summary>
			/// Neutral-button counterpart; the wrapped handler is called when that button is
			/// clicked.
			/// </summary>
			public global::Android.App.AlertDialog.Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				return SetNeutralButton (text, new Android.Content.IDialogInterfaceOnClickListenerImplementor (handler));
			}
			
			/// <summary>
			/// Positive-button counterpart; like the others it returns the Builder so calls can
			/// keep chaining.
			/// </summary>
			public global::Android.App.AlertDialog.Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				return SetPositiveButton (text, new Android.Content.IDialogInterfaceOnClickListenerImplementor (handler));
			}
			
			/// <summary>
			/// checkedItem passes through untouched to the Java int parameter; only the handler is
			/// adapted into a listener before the string[] overload runs.
			/// </summary>
			public global::Android.App.AlertDialog.Builder SetSingleChoiceItems (string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
			{
				return SetSingleChoiceItems (items, checkedItem, new Android.Content.IDialogInterfaceOnClickListenerImplementor (handler));
			}
            #endregion
            
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='create' and count(parameter)=0]"
            [global::Android.Runtime.Register ("create", "()Landroid/app/AlertDialog;", "GetCreateHandler")]
            public virtual global::Android.App.AlertDialog Create ()
            {
                // The create() method ID is cached on first use.
                if (id_create == IntPtr.Zero)
                    id_create = JNIEnv.GetMethodID (class_ref, "create", "()Landroid/app/AlertDialog;");
                // A plain Builder makes a virtual call. A subclass that overrides Create calls the
                // Java base create() nonvirtually, which prevents a loop back into its own
                // override. The returned dialog's local reference is handed to a new or existing
                // AlertDialog wrapper.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (JNIEnv.CallObjectMethod  (Handle, id_create), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_create), JniHandleOwnership.TransferLocalRef);
            }

			/// <summary>
			/// Java class reference for AlertDialog$Builder, found once when Builder's static
			/// fields initialise. Inside Builder this name hides the outer AlertDialog.class_ref,
			/// so every Builder method resolves its IDs against the Builder class.
			/// </summary>
			internal static IntPtr class_ref = JNIEnv.FindClass ("android/app/AlertDialog$Builder");
            /// <summary>
            /// Cached method ID for create(); zero until the first call.
            /// </summary>
            static IntPtr id_create;
            /// <summary>
            /// Holds the delegate returned by GetCreateHandler, so one instance is reused for every
            /// registration.
            /// </summary>
            static Delegate cb_create;
#pragma warning disable 0169
            /// <summary>
            /// Named in Create's Register attribute; it supplies the native entry point that lets
            /// Java's create() reach a managed override.
            /// </summary>
            static Delegate GetCreateHandler ()
            {
                // Builds the delegate only once. Keeping it in a static field keeps it alive for
                // as long as the class is loaded.
                if (cb_create == null)
                    cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Create);
                return cb_create;
            }

            /// <summary>
            /// Runs when Java invokes create() on a Builder that has a managed peer; jnienv is
            /// unused and native__this identifies the Java object.
            /// </summary>
            static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
            {
                // Looks up the managed wrapper for the Java object without taking ownership,
                // because the reference belongs to the calling JNI frame.
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                // Calls the virtual Create so that a managed override runs, then converts the
                // resulting dialog back into a JNI handle to return to Java.
                return JNIEnv.ToJniHandle (__this.Create ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Tells the base object which Java class to use for nonvirtual calls made by
            /// subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// The exact managed type that counts as "not subclassed". Each setter compares
            /// GetType() with this to pick virtual or nonvirtual dispatch; for example, a derived
            /// MyBuilder gets nonvirtual calls.
            /// </summary>
            protected override Type ThresholdType {
                get { return typeof (Builder); }
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setCancelable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setCancelable", "(Z)Landroid/app/AlertDialog$Builder;", "GetSetCancelable_ZHandler")]
            public virtual global::Android.App.AlertDialog.Builder SetCancelable (bool cancelable)
            {
                // Resolves setCancelable(boolean) once; the Java method returns the Builder, which
                // is why the return type in the signature is AlertDialog$Builder.
                if (id_setCancelable_Z == IntPtr.Zero)
                    id_setCancelable_Z = JNIEnv.GetMethodID (class_ref, "setCancelable", "(Z)Landroid/app/AlertDialog$Builder;");
                // The bool becomes a JNI boolean JValue. The Builder returned by Java is wrapped
                // again; for a Java method that returns this, the wrapper lookup yields the same
                // managed peer.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCancelable_Z, new JValue (cancelable)), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setCancelable_Z, new JValue (cancelable)), JniHandleOwnership.TransferLocalRef);
            }
            /// <summary>
            /// Cached callback delegate for setCancelable, filled by GetSetCancelable_ZHandler.
            /// </summary>
            static Delegate cb_setCancelable_Z;

#pragma warning disable 0169
            /// <summary>
            /// Registered through the Register attribute on SetCancelable; it creates the native
            /// callback delegate once and reuses it.
            /// </summary>
            static Delegate GetSetCancelable_ZHandler ()
            {
                if (cb_setCancelable_Z == null)
                    cb_setCancelable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetCancelable_Z);
                return cb_setCancelable_Z;
            }

            /// <summary>
            /// Java-to-managed entry for setCancelable: the boolean arrives already marshalled as a
            /// bool, and the managed SetCancelable result is returned as a JNI handle.
            /// </summary>
            static IntPtr n_SetCancelable_Z (IntPtr jnienv, IntPtr native__this, bool cancelable)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToJniHandle (__this.SetCancelable (cancelable));
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setCancelable; zero until first use.
            /// </summary>
            static IntPtr id_setCancelable_Z;
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setItems' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence[]'] and parameter[2][@type='android.content.DialogInterface.OnClickListener']]"
            [global::Android.Runtime.Register ("setItems", "([Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;", "GetSetItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetItems (global::Java.Lang.ICharSequence[] items, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                // Resolves setItems(CharSequence[], OnClickListener) once, with a signature that
                // includes the array type.
                if (id_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
                    id_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setItems", "([Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;");
                // Builds a Java array from the managed CharSequence array; this local reference
                // has to be released after the call.
                IntPtr native_items = JNIEnv.NewArray (items);
                global::Android.App.AlertDialog.Builder __ret;
                // Both the array and the listener's JNI handle are passed. The listener may be a
                // managed implementor, and ToJniHandle gives its Java-side handle.
                if (GetType () == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_, new JValue (native_items), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_, new JValue (native_items), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
                // When items is null, the Java call received a null array, so there is nothing to
                // copy back or release.
                if (items != null) {
                    // Copies the Java array contents back into the managed array, so any element
                    // Java replaced during the call is visible to the caller.
                    JNIEnv.CopyArray (native_items, items);
                    // Releases the local reference created by NewArray. Without this, repeated
                    // calls in one JNI frame would pile up local references.
                    JNIEnv.DeleteLocalRef (native_items);
                }
                // Returns the wrapped Builder so that calls can chain.
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Registered via SetItems's attribute; it makes the callback delegate lazily and
            /// caches it for reuse.
            /// </summary>
            static Delegate GetSetItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_Handler ()
            {
                if (cb_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ == null)
                    cb_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_);
                return cb_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            }

            /// <summary>
            /// Java-to-managed entry for setItems; native_items is a Java CharSequence array
            /// handle, and native_listener a Java listener handle.
            /// </summary>
            static IntPtr n_SetItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_listener)
            {
                // Retrieves the managed peer without taking ownership of the caller's reference.
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the Java array into a managed ICharSequence[], element by element,
                // leaving ownership of the Java array with the caller.
                global::Java.Lang.ICharSequence[] items = (global::Java.Lang.ICharSequence[]) JNIEnv.GetArray (native_items, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.ICharSequence));
                // Wraps the Java listener as a managed interface so that the managed override can
                // accept it.
                global::Android.Content.IDialogInterfaceOnClickListener listener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
                // Dispatches to the virtual SetItems, which for a subclass may be a managed
                // override, and turns the returned Builder into a JNI handle.
                IntPtr __ret = JNIEnv.ToJniHandle (__this.SetItems (items, listener));
                // Mirrors the managed-side copy-back: changes the managed code made to the array
                // elements are written back into the Java array.
                if (items != null)
                    JNIEnv.CopyArray (items, native_items);
                return __ret;
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setItems with a CharSequence array.
            /// </summary>
            static IntPtr id_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            /// <summary>
            /// Cached callback delegate for the setItems entry point.
            /// </summary>
            static Delegate cb_setItems_arrayLjava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            /// <summary>
            /// string[] overload. Every string becomes a Java string so that the CharSequence[]
            /// overload can build the Java array.
            /// </summary>
            public global::Android.App.AlertDialog.Builder SetItems (string[] items, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                // Converts each managed string into a Java string wrapper; a null input array is
                // passed on as-is.
                global::Java.Lang.ICharSequence[] native_items = CharSequence.ArrayFromStringArray (items);
                global::Android.App.AlertDialog.Builder __ret = SetItems (native_items, listener);
                // After the call, each temporary string wrapper is disposed; null elements are
                // skipped. The Java array passed in holds its own references to those strings.
                if (native_items != null)
                    foreach (var str in native_items)
                        if (str != null)
                            str.Dispose ();
                return __ret;
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
            [global::Android.Runtime.Register ("setMessage", "(Ljava/lang/CharSequence;)Landroid/app/AlertDialog$Builder;", "GetSetMessage_Ljava_lang_CharSequence_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetMessage (global::Java.Lang.ICharSequence message)
            {
                // Resolves the Builder's setMessage, whose signature returns the Builder, unlike
                // AlertDialog.setMessage, which returns void.
                if (id_setMessage_Ljava_lang_CharSequence_ == IntPtr.Zero)
                    id_setMessage_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setMessage", "(Ljava/lang/CharSequence;)Landroid/app/AlertDialog$Builder;");
                // The message is converted into a JNI handle for the JValue argument.
                IntPtr native_message = CharSequence.ToNative (message);
                // Same exact-type versus subclass dispatch, so a managed override of SetMessage is
                // not re-entered from the Java side.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMessage_Ljava_lang_CharSequence_, new JValue (native_message)), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setMessage_Ljava_lang_CharSequence_, new JValue (native_message)), JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            /// <summary>
            /// Named in the Register attribute on Builder.SetMessage; it caches a delegate of shape
            /// (env, this, message) returning a handle.
            /// </summary>
            static Delegate GetSetMessage_Ljava_lang_CharSequence_Handler ()
            {
                if (cb_setMessage_Ljava_lang_CharSequence_ == null)
                    cb_setMessage_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMessage_Ljava_lang_CharSequence_);
                return cb_setMessage_Ljava_lang_CharSequence_;
            }

            /// <summary>
            /// Java-to-managed entry for Builder.setMessage.
            /// </summary>
            static IntPtr n_SetMessage_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps the incoming Java CharSequence without taking ownership, so the caller's
                // reference stays valid.
                global::Java.Lang.ICharSequence message = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_message, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToJniHandle (__this.SetMessage (message));
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached ID for Builder.setMessage. It is a separate static from AlertDialog's field
            /// of the same name, because nested classes keep their own statics.
            /// </summary>
            static IntPtr id_setMessage_Ljava_lang_CharSequence_;
            static Delegate cb_setMessage_Ljava_lang_CharSequence_;
            
            /// <summary>
            /// String convenience overload for the Builder's message; it converts the string,
            /// chains through, and disposes the temporary.
            /// </summary>
            public global::Android.App.AlertDialog.Builder SetMessage (string message)
            {
                // Null stays null and is passed to Java as a null CharSequence; any other string,
                // including an empty one, is wrapped as a Java string.
                global::Java.Lang.String native_message = message == null ? null : new Java.Lang.String (message);
                global::Android.App.AlertDialog.Builder __ret = SetMessage (native_message);
                // Disposes the temporary Java string only after the Java call has returned.
                if (native_message != null)
                    native_message.Dispose ();
                return __ret;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setNegativeButton' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='android.content.DialogInterface.OnClickListener']]"
            [global::Android.Runtime.Register ("setNegativeButton", "(Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;", "GetSetNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetNegativeButton (global::Java.Lang.ICharSequence text, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                // Resolves setNegativeButton(CharSequence, OnClickListener) once and caches its
                // ID.
                if (id_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
                    id_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setNegativeButton", "(Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;");
                // Button text converted to a JNI handle; the listener is converted inline in the
                // call below.
                IntPtr native_text = CharSequence.ToNative (text);
                // For example, a plain Builder passing text and listener makes a virtual
                // CallObjectMethod, while a subclass instance goes nonvirtually through
                // ThresholdClass.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_, new JValue (native_text), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_, new JValue (native_text), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            /// <summary>
            /// Registered via the attribute on SetNegativeButton; it lazily creates and caches the
            /// native callback delegate.
            /// </summary>
            static Delegate GetSetNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_Handler ()
            {
                if (cb_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ == null)
                    cb_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_);
                return cb_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            }

            /// <summary>
            /// Java-to-managed entry: text and listener handles are wrapped, then the virtual
            /// managed method is called.
            /// </summary>
            static IntPtr n_SetNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_listener)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                // The text handle becomes an ICharSequence wrapper without taking over the
                // caller's local reference.
                global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
                global::Android.Content.IDialogInterfaceOnClickListener listener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToJniHandle (__this.SetNegativeButton (text, listener));
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setNegativeButton.
            /// </summary>
            static IntPtr id_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            static Delegate cb_setNegativeButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            /// <summary>
            /// String overload used by the EventHandler adapter above; null text stays null.
            /// </summary>
            public global::Android.App.AlertDialog.Builder SetNegativeButton (string text, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                // Wraps the button label in a Java string only when one was given.
                global::Java.Lang.String native_text = text == null ? null : new Java.Lang.String (text);
                global::Android.App.AlertDialog.Builder __ret = SetNegativeButton (native_text, listener);
                if (native_text != null)
                    native_text.Dispose ();
                return __ret;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setNeutralButton' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='android.content.DialogInterface.OnClickListener']]"
            [global::Android.Runtime.Register ("setNeutralButton", "(Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;", "GetSetNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetNeutralButton (global::Java.Lang.ICharSequence text, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                // Resolves setNeutralButton once; the signature has the same shape as the other
                // button setters.
                if (id_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
                    id_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setNeutralButton", "(Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;");
                // Converts the neutral button label for the JNI call.
                IntPtr native_text = CharSequence.ToNative (text);
                // Dispatch follows the exact-type check; the listener handle is passed through
                // ToJniHandle.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_, new JValue (native_text), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_, new JValue (native_text), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            /// <summary>
            /// Registered via SetNeutralButton's attribute; the callback delegate is created on
            /// first request and cached.
            /// </summary>
            static Delegate GetSetNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_Handler ()
            {
                if (cb_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ == null)
                    cb_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_);
                return cb_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            }

            /// <summary>
            /// Java-to-managed entry for setNeutralButton, which wraps both arguments and forwards
            /// them to the managed virtual method.
            /// </summary>
            static IntPtr n_SetNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_listener)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
                global::Android.Content.IDialogInterfaceOnClickListener listener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToJniHandle (__this.SetNeutralButton (text, listener));
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setNeutralButton.
            /// </summary>
            static IntPtr id_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            static Delegate cb_setNeutralButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            /// <summary>
            /// String overload for the neutral button; the temporary Java string is disposed after
            /// the call.
            /// </summary>
            public global::Android.App.AlertDialog.Builder SetNeutralButton (string text, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                global::Java.Lang.String native_text = text == null ? null : new Java.Lang.String (text);
                global::Android.App.AlertDialog.Builder __ret = SetNeutralButton (native_text, listener);
                if (native_text != null)
                    native_text.Dispose ();
                return __ret;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setOnCancelListener' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface.OnCancelListener']]"
            [global::Android.Runtime.Register ("setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)Landroid/app/AlertDialog$Builder;", "GetSetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetOnCancelListener (global::Android.Content.IDialogInterfaceOnCancelListener onCancelListener)
            {
                // Resolves setOnCancelListener once. It takes only a listener and no text, so
                // there is no CharSequence conversion.
                if (id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ == IntPtr.Zero)
                    id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ = JNIEnv.GetMethodID (class_ref, "setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)Landroid/app/AlertDialog$Builder;");
                // The cancel listener is passed as its JNI handle, and the returned Builder is
                // wrapped, taking over the local reference.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_, new JValue (JNIEnv.ToJniHandle (onCancelListener))), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_, new JValue (JNIEnv.ToJniHandle (onCancelListener))), JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            /// <summary>
            /// Registered via SetOnCancelListener's attribute; it caches the callback delegate for
            /// the Java-to-managed path.
            /// </summary>
            static Delegate GetSetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_Handler ()
            {
                if (cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ == null)
                    cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_);
                return cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
            }

            /// <summary>
            /// Java-to-managed entry: it wraps the incoming cancel listener and forwards it to the
            /// virtual managed setter.
            /// </summary>
            static IntPtr n_SetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onCancelListener)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                // Wraps the Java OnCancelListener as the managed interface, leaving reference
                // ownership with the caller.
                global::Android.Content.IDialogInterfaceOnCancelListener onCancelListener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnCancelListener> (native_onCancelListener, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToJniHandle (__this.SetOnCancelListener (onCancelListener));
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setOnCancelListener.
            /// </summary>
            static IntPtr id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
            static Delegate cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
            
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setPositiveButton' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='android.content.DialogInterface.OnClickListener']]"
            [global::Android.Runtime.Register ("setPositiveButton", "(Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;", "GetSetPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetPositiveButton (global::Java.Lang.ICharSequence text, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                // Resolves setPositiveButton once and caches its ID.
                if (id_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
                    id_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setPositiveButton", "(Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;");
                // Converts the positive button label to a JNI handle.
                IntPtr native_text = CharSequence.ToNative (text);
                // Exact Builder instances call virtually; subclass instances call the Java base
                // method nonvirtually through ThresholdClass.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_, new JValue (native_text), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_, new JValue (native_text), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            /// <summary>
            /// Registered via SetPositiveButton's attribute; it creates the callback delegate once.
            /// </summary>
            static Delegate GetSetPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_Handler ()
            {
                if (cb_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ == null)
                    cb_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_);
                return cb_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            }

            /// <summary>
            /// Java-to-managed entry for setPositiveButton, which wraps text and listener before
            /// calling the managed method.
            /// </summary>
            static IntPtr n_SetPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_listener)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
                global::Android.Content.IDialogInterfaceOnClickListener listener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToJniHandle (__this.SetPositiveButton (text, listener));
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setPositiveButton.
            /// </summary>
            static IntPtr id_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            static Delegate cb_setPositiveButton_Ljava_lang_CharSequence_Landroid_content_DialogInterface_OnClickListener_;
            /// <summary>
            /// String overload for the positive button, reached by the EventHandler adapter with
            /// the wrapped handler.
            /// </summary>
            public global::Android.App.AlertDialog.Builder SetPositiveButton (string text, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                global::Java.Lang.String native_text = text == null ? null : new Java.Lang.String (text);
                global::Android.App.AlertDialog.Builder __ret = SetPositiveButton (native_text, listener);
                if (native_text != null)
                    native_text.Dispose ();
                return __ret;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setSingleChoiceItems' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence[]'] and parameter[2][@type='int'] and parameter[3][@type='android.content.DialogInterface.OnClickListener']]"
            [global::Android.Runtime.Register ("setSingleChoiceItems", "([Ljava/lang/CharSequence;ILandroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;", "GetSetSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetSingleChoiceItems (global::Java.Lang.ICharSequence[] items, int checkedItem, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                if (id_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
                    id_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setSingleChoiceItems", "([Ljava/lang/CharSequence;ILandroid/content/DialogInterface$OnClickListener;)Landroid/app/AlertDialog$Builder;");
                // Creates the Java array of item texts, which must be released after the call.
                IntPtr native_items = JNIEnv.NewArray (items);
                global::Android.App.AlertDialog.Builder __ret;
                // Three arguments cross: the array handle, checkedItem as a Java int, and the
                // listener handle.
                if (GetType () == ThresholdType)
                    __ret = Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_, new JValue (native_items), new JValue (checkedItem), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_, new JValue (native_items), new JValue (checkedItem), new JValue (JNIEnv.ToJniHandle (listener))), JniHandleOwnership.TransferLocalRef);
                // For a null items array there is no Java array to copy back or release.
                if (items != null) {
                    JNIEnv.CopyArray (native_items, items);
                    JNIEnv.DeleteLocalRef (native_items);
                }
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Registered via SetSingleChoiceItems's attribute; the delegate shape includes the int
            /// for checkedItem.
            /// </summary>
            static Delegate GetSetSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_Handler ()
            {
                if (cb_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_ == null)
                    cb_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_);
                return cb_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_;
            }

            /// <summary>
            /// Java-to-managed entry; checkedItem arrives as an int, while the items and listener
            /// arrive as handles.
            /// </summary>
            static IntPtr n_SetSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, int checkedItem, IntPtr native_listener)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the Java items array into a managed array without taking ownership of
                // it.
                global::Java.Lang.ICharSequence[] items = (global::Java.Lang.ICharSequence[]) JNIEnv.GetArray (native_items, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.ICharSequence));
                global::Android.Content.IDialogInterfaceOnClickListener listener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToJniHandle (__this.SetSingleChoiceItems (items, checkedItem, listener));
                // After the managed call, the managed array contents are written back into the
                // Java array.
                if (items != null)
                    JNIEnv.CopyArray (items, native_items);
                return __ret;
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setSingleChoiceItems.
            /// </summary>
            static IntPtr id_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_;
            static Delegate cb_setSingleChoiceItems_arrayLjava_lang_CharSequence_ILandroid_content_DialogInterface_OnClickListener_;
            /// <summary>
            /// string[] overload for single-choice lists; for example, items {"A","B"} with
            /// checkedItem 1 pass index 1 unchanged to Java.
            /// </summary>
            public global::Android.App.AlertDialog.Builder SetSingleChoiceItems (string[] items, int checkedItem, global::Android.Content.IDialogInterfaceOnClickListener listener)
            {
                // Converts each string into a temporary Java string wrapper.
                global::Java.Lang.ICharSequence[] native_items = CharSequence.ArrayFromStringArray (items);
                global::Android.App.AlertDialog.Builder __ret = SetSingleChoiceItems (native_items, checkedItem, listener);
                // Disposes each temporary wrapper after the call; null entries are skipped.
                if (native_items != null)
                    foreach (var str in native_items)
                        if (str != null)
                            str.Dispose ();
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
            [global::Android.Runtime.Register ("setTitle", "(Ljava/lang/CharSequence;)Landroid/app/AlertDialog$Builder;", "GetSetTitle_Ljava_lang_CharSequence_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetTitle (global::Java.Lang.ICharSequence title)
            {
                // Resolves the Builder's setTitle(CharSequence) once.
                if (id_setTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
                    id_setTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/CharSequence;)Landroid/app/AlertDialog$Builder;");
                // Converts the title to a JNI handle.
                IntPtr native_title = CharSequence.ToNative (title);
                // Dispatch follows the ThresholdType comparison.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTitle_Ljava_lang_CharSequence_, new JValue (native_title)), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setTitle_Ljava_lang_CharSequence_, new JValue (native_title)), JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            /// <summary>
            /// Registered via SetTitle's attribute; it caches the callback delegate.
            /// </summary>
            static Delegate GetSetTitle_Ljava_lang_CharSequence_Handler ()
            {
                if (cb_setTitle_Ljava_lang_CharSequence_ == null)
                    cb_setTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_CharSequence_);
                return cb_setTitle_Ljava_lang_CharSequence_;
            }

            /// <summary>
            /// Java-to-managed entry for setTitle.
            /// </summary>
            static IntPtr n_SetTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.ICharSequence title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_title, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToJniHandle (__this.SetTitle (title));
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setTitle.
            /// </summary>
            static IntPtr id_setTitle_Ljava_lang_CharSequence_;
            static Delegate cb_setTitle_Ljava_lang_CharSequence_;
            /// <summary>
            /// Trace for SetTitle("Hi") on a plain Builder: the string becomes a Java string, the
            /// CharSequence overload makes a virtual call, and the returned Builder is wrapped
            /// before the temporary string is disposed.
            /// </summary>
            public global::Android.App.AlertDialog.Builder SetTitle (string title)
            {
                global::Java.Lang.String native_title = title == null ? null : new Java.Lang.String (title);
                global::Android.App.AlertDialog.Builder __ret = SetTitle (native_title);
                // Disposal happens only after the Java call has returned.
                if (native_title != null)
                    native_title.Dispose ();
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='android.app']/class[@name='AlertDialog.Builder']/method[@name='setView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
            [global::Android.Runtime.Register ("setView", "(Landroid/view/View;)Landroid/app/AlertDialog$Builder;", "GetSetView_Landroid_view_View_Handler")]
            public virtual global::Android.App.AlertDialog.Builder SetView (global::Android.Views.View view)
            {
                // Resolves setView(View) once; the custom view is passed without any conversion
                // other than its JNI handle.
                if (id_setView_Landroid_view_View_ == IntPtr.Zero)
                    id_setView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setView", "(Landroid/view/View;)Landroid/app/AlertDialog$Builder;");
                // The view's JNI handle is passed; the same exact-type versus subclass rule picks
                // virtual or nonvirtual dispatch.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setView_Landroid_view_View_, new JValue (JNIEnv.ToJniHandle (view))), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setView_Landroid_view_View_, new JValue (JNIEnv.ToJniHandle (view))), JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            /// <summary>
            /// Registered via SetView's attribute; it creates the delegate on first request.
            /// </summary>
            static Delegate GetSetView_Landroid_view_View_Handler ()
            {
                if (cb_setView_Landroid_view_View_ == null)
                    cb_setView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetView_Landroid_view_View_);
                return cb_setView_Landroid_view_View_;
            }

            /// <summary>
            /// Java-to-managed entry for setView: it wraps the view handle and calls the managed
            /// virtual method.
            /// </summary>
            static IntPtr n_SetView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
            {
                global::Android.App.AlertDialog.Builder __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (native__this, JniHandleOwnership.DoNotTransfer);
                // The View wrapper is looked up without taking ownership of the caller's
                // reference.
                global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToJniHandle (__this.SetView (view));
            }
#pragma warning restore 0169
            
            /// <summary>
            /// Cached method ID for setView.
            /// </summary>
            static IntPtr id_setView_Landroid_view_View_;
            static Delegate cb_setView_Landroid_view_View_;
        }
		
		/// <summary>
		/// AlertDialog's own callback delegate for setMessage. It is distinct from the Builder
		/// field with the same name because Builder is a separate nested class.
		/// </summary>
		static Delegate cb_setMessage_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches an Action delegate, because the dialog's setMessage returns void; the
		/// delegate takes env, this and message handles.
		/// </summary>
		static Delegate GetSetMessage_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setMessage_Ljava_lang_CharSequence_ == null)
				cb_setMessage_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessage_Ljava_lang_CharSequence_);
			return cb_setMessage_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java-to-managed entry for AlertDialog.setMessage; nothing is returned to Java.
		/// </summary>
		static void n_SetMessage_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Android.App.AlertDialog __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence message = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_message, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetMessage, so a managed subclass override would run.
			__this.SetMessage (message);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached callback delegate for getButton.
		/// </summary>
		static Delegate cb_getButton_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getButton callback delegate lazily, typed to take the int button selector
		/// and return a handle.
		/// </summary>
		static Delegate GetGetButton_IHandler ()
		{
			if (cb_getButton_I == null)
				cb_getButton_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetButton_I);
			return cb_getButton_I;
		}

		/// <summary>
		/// Java-to-managed entry for getButton: whichButton arrives as an int, and the Button is
		/// returned as a JNI handle.
		/// </summary>
		static IntPtr n_GetButton_I (IntPtr jnienv, IntPtr native__this, int whichButton)
		{
			global::Android.App.AlertDialog __this = global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetButton and converts its result to a handle for Java.
			return JNIEnv.ToJniHandle (__this.GetButton (whichButton));
		}
#pragma warning restore 0169

		/// <summary>
		/// Java class reference for android/app/AlertDialog, found when the type loads. It is used
		/// for AlertDialog's method lookups and as the nonvirtual target.
		/// </summary>
		internal static IntPtr class_ref = JNIEnv.FindClass ("android/app/AlertDialog");
		/// <summary>
		/// Supplies the class used for nonvirtual calls made on behalf of AlertDialog subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// AlertDialog is the exact type that gets virtual calls; any subclass gets nonvirtual
		/// ones.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AlertDialog); }
		}

		/// <summary>
		/// Wraps an existing Java AlertDialog. Create and GetObject use this path, because dialogs
		/// are built by the Builder rather than by a public constructor.
		/// </summary>
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
