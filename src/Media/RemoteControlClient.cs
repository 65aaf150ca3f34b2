/*
 * Wraps the Java media remote-control client and its metadata editor so that managed code can call
 * them and Java can call managed overrides. Each managed call looks up a JNI method ID the first
 * time, keeps it in a static field, and then calls through the object's Handle. The call is
 * virtual for the exact wrapper type and nonvirtual for a managed subclass. Each Java-to-managed
 * path goes through a delegate returned by a Get...Handler method, which wraps an n_ method that
 * finds the managed peer and calls its virtual member. EditMetadata on a client gives an editor;
 * PutString, PutLong and PutBitmap each return an editor so calls can chain, and Apply is the void
 * call that ends such a chain.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.App;

namespace Android.Media {
	[global::Android.Runtime.Register ("android/media/RemoteControlClient", DoNotGenerateAcw=true)]
	public partial class RemoteControlClient : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient']"
		[global::Android.Runtime.Register ("android/media/RemoteControlClient$MetadataEditor", DoNotGenerateAcw=true)]
		public partial class MetadataEditor : global::Java.Lang.Object {
			/// <summary>
			/// Resolved once, when the type is first initialized. Every editor method ID is looked
			/// up against this class reference, and ThresholdClass returns it for nonvirtual calls.
			/// </summary>
			internal static new IntPtr class_ref = JNIEnv.FindClass ("android/media/RemoteControlClient$MetadataEditor");

			/// <summary>
			/// Names the Java class whose own implementations the nonvirtual calls run; it is used
			/// when the runtime type is a managed subclass of this wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Each call compares GetType() with this. If they are equal, the object is a plain
			/// wrapper and a virtual JNI call is made; if not, it is a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RemoteControlClient.MetadataEditor); }
			}

			/// <summary>
			/// Wraps an existing Java editor reference. transfer says whether this peer takes over
			/// that reference; the put and edit methods pass TransferLocalRef.
			/// </summary>
			protected MetadataEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Zero until Apply first runs; after that, later calls skip the lookup.
			/// </summary>
			static IntPtr id_apply;
			/// <summary>
			/// Delegate for Java-to-managed calls of apply. GetApplyHandler builds it on first
			/// request and reuses it afterwards.
			/// </summary>
			static Delegate cb_apply;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient.MetadataEditor']/method[@name='apply' and count(parameter)=0]"
			[Register ("apply", "()V", "GetApplyHandler")]
			public virtual void Apply ()
			{
				if (id_apply == IntPtr.Zero)
					id_apply = JNIEnv.GetMethodID (class_ref, "apply", "()V");
				// A managed subclass that calls base.Apply() must reach Java's implementation
				// directly. A virtual call there would be dispatched into the Java subclass, back
				// through n_Apply into the override, and so on without end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_apply);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_apply);
			}

			/// <summary>
			/// The Register attribute names this method as the connector. The runtime asks it for
			/// the delegate to bind when a Java subclass routes apply() to managed code.
			/// </summary>
			static Delegate GetApplyHandler ()
			{
				if (cb_apply == null)
					cb_apply = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Apply);
				return cb_apply;
			}

			/// <summary>
			/// Entry from Java. It finds or creates the managed peer for native__this without
			/// taking over the caller's reference (DoNotTransfer), then calls the virtual Apply so
			/// that a managed override runs.
			/// </summary>
			static void n_Apply (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Media.RemoteControlClient.MetadataEditor __this = global::Java.Lang.Object.GetObject<global::Android.Media.RemoteControlClient.MetadataEditor> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.Apply ();
			}

			/// <summary>
			/// Holds the putBitmap method ID after the first PutBitmap call; zero means it has not
			/// been looked up yet.
			/// </summary>
			static IntPtr id_putBitmap_ILandroid_graphics_Bitmap_;
			static Delegate cb_putBitmap_ILandroid_graphics_Bitmap_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient.MetadataEditor']/method[@name='putBitmap' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap']]"
			[Register ("putBitmap", "(ILandroid/graphics/Bitmap;)Landroid/media/RemoteControlClient$MetadataEditor;", "GetPutBitmap_ILandroid_graphics_Bitmap_Handler")]
			public virtual unsafe RemoteControlClient.MetadataEditor PutBitmap (int key, global::Android.Graphics.Bitmap bitmap)
			{
				if (id_putBitmap_ILandroid_graphics_Bitmap_ == IntPtr.Zero)
					id_putBitmap_ILandroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "putBitmap", "(ILandroid/graphics/Bitmap;)Landroid/media/RemoteControlClient$MetadataEditor;");
				// The returned Java editor arrives as a local reference. TransferLocalRef hands it
				// to the wrapper that GetObject returns, so no separate release is needed here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<RemoteControlClient.MetadataEditor> (JNIEnv.CallObjectMethod (Handle, id_putBitmap_ILandroid_graphics_Bitmap_, new JValue (key), new JValue (bitmap)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<RemoteControlClient.MetadataEditor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_putBitmap_ILandroid_graphics_Bitmap_, new JValue (key), new JValue (bitmap)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The delegate's signature mirrors the JNI call: env, receiver, int key and bitmap
			/// reference in, editor reference out.
			/// </summary>
			static Delegate GetPutBitmap_ILandroid_graphics_Bitmap_Handler ()
			{
				if (cb_putBitmap_ILandroid_graphics_Bitmap_ == null)
					cb_putBitmap_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_PutBitmap_ILandroid_graphics_Bitmap_);
				return cb_putBitmap_ILandroid_graphics_Bitmap_;
			}

			/// <summary>
			/// Both the receiver reference and the bitmap reference belong to the Java caller, so
			/// each is wrapped with DoNotTransfer. ToJniHandle turns the managed result back into a
			/// raw handle for Java.
			/// </summary>
			static IntPtr n_PutBitmap_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int key, IntPtr native_bitmap)
			{
				global::Android.Media.RemoteControlClient.MetadataEditor __this = global::Java.Lang.Object.GetObject<global::Android.Media.RemoteControlClient.MetadataEditor> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToJniHandle (__this.PutBitmap (key, bitmap));
			}

			static IntPtr id_putLong_IJ;
			static Delegate cb_putLong_IJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient.MetadataEditor']/method[@name='putLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
			[Register ("putLong", "(IJ)Landroid/media/RemoteControlClient$MetadataEditor;", "GetPutLong_IJHandler")]
			public virtual unsafe RemoteControlClient.MetadataEditor PutLong (int key, long value)
			{
				if (id_putLong_IJ == IntPtr.Zero)
					id_putLong_IJ = JNIEnv.GetMethodID (class_ref, "putLong", "(IJ)Landroid/media/RemoteControlClient$MetadataEditor;");
				// The long value travels to Java as a jlong inside a JValue; the choice between
				// virtual and nonvirtual call is the same as in Apply.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<RemoteControlClient.MetadataEditor> (JNIEnv.CallObjectMethod (Handle, id_putLong_IJ, new JValue (key), new JValue (value)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<RemoteControlClient.MetadataEditor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_putLong_IJ, new JValue (key), new JValue (value)), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetPutLong_IJHandler ()
			{
				if (cb_putLong_IJ == null)
					cb_putLong_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long, IntPtr>) n_PutLong_IJ);
				return cb_putLong_IJ;
			}

			/// <summary>
			/// The key and value from Java are passed straight to the managed PutLong, and the
			/// handle of the returned editor goes back to Java.
			/// </summary>
			static IntPtr n_PutLong_IJ (IntPtr jnienv, IntPtr native__this, int key, long value)
			{
				global::Android.Media.RemoteControlClient.MetadataEditor __this = global::Java.Lang.Object.GetObject<global::Android.Media.RemoteControlClient.MetadataEditor> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToJniHandle (__this.PutLong (key, value));
			}

			static IntPtr id_putString_ILjava_lang_String_;
			static Delegate cb_putString_ILjava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient.MetadataEditor']/method[@name='putString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("putString", "(ILjava/lang/String;)Landroid/media/RemoteControlClient$MetadataEditor;", "GetPutString_ILjava_lang_String_Handler")]
			public virtual unsafe RemoteControlClient.MetadataEditor PutString (int key, string value)
			{
				if (id_putString_ILjava_lang_String_ == IntPtr.Zero)
					id_putString_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "putString", "(ILjava/lang/String;)Landroid/media/RemoteControlClient$MetadataEditor;");
				// Creates a Java string local reference for the value; it is needed only for the
				// length of the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<RemoteControlClient.MetadataEditor> (JNIEnv.CallObjectMethod (Handle, id_putString_ILjava_lang_String_, new JValue (key), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<RemoteControlClient.MetadataEditor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_putString_ILjava_lang_String_, new JValue (key), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the call throws, so the temporary string reference is always
					// released. When the value is null, no deletion is attempted.
					if (value != null)
						JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static Delegate GetPutString_ILjava_lang_String_Handler ()
			{
				if (cb_putString_ILjava_lang_String_ == null)
					cb_putString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_PutString_ILjava_lang_String_);
				return cb_putString_ILjava_lang_String_;
			}

			static IntPtr n_PutString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int key, IntPtr native_value)
			{
				global::Android.Media.RemoteControlClient.MetadataEditor __this = global::Java.Lang.Object.GetObject<global::Android.Media.RemoteControlClient.MetadataEditor> (native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string without taking over native_value,
				// which still belongs to the Java caller.
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToJniHandle (__this.PutString (key, value));
			}
		} // MetadataEditor

		/// <summary>
		/// Wraps an existing Java client reference instead of creating a new Java object.
		/// </summary>
		protected RemoteControlClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for &lt;init&gt;(PendingIntent); it is looked up only the first time a
		/// plain RemoteControlClient is constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_PendingIntent_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient']/constructor[@name='RemoteControlClient' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("<init>", "(Landroid/app/PendingIntent;)V", "")]
		public unsafe RemoteControlClient (global::Android.App.PendingIntent mediaButtonIntent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. If a handle is already set by this point,
			// the constructor returns without creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the Java class registered for
			// GetType() rather than the base Java class, so Java-side overrides can route back to
			// managed code. SetHandle takes over the resulting local reference.
			if (GetType () != typeof (RemoteControlClient)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Landroid/app/PendingIntent;)V", new JValue (mediaButtonIntent)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// On the plain wrapper path, the Java constructor is called directly with the cached
			// ID, and the new object becomes this peer's handle.
			if (id_ctor_Landroid_app_PendingIntent_ == IntPtr.Zero)
				id_ctor_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/PendingIntent;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_PendingIntent_, new JValue (mediaButtonIntent)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Class reference for the client itself; the constructor and every client method look up
		/// their IDs against it.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/media/RemoteControlClient");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RemoteControlClient); }
		}

		static IntPtr id_editMetadata_Z;
		static Delegate cb_editMetadata_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient']/method[@name='editMetadata' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("editMetadata", "(Z)Landroid/media/RemoteControlClient$MetadataEditor;", "GetEditMetadata_ZHandler")]
		public virtual unsafe RemoteControlClient.MetadataEditor EditMetadata (bool startEmpty)
		{
			if (id_editMetadata_Z == IntPtr.Zero)
				id_editMetadata_Z = JNIEnv.GetMethodID (class_ref, "editMetadata", "(Z)Landroid/media/RemoteControlClient$MetadataEditor;");
			// startEmpty is passed to Java unchanged. The result is wrapped as a MetadataEditor
			// peer that takes over the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<RemoteControlClient.MetadataEditor> (JNIEnv.CallObjectMethod (Handle, id_editMetadata_Z, new JValue (startEmpty)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<RemoteControlClient.MetadataEditor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_editMetadata_Z, new JValue (startEmpty)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetEditMetadata_ZHandler ()
		{
			if (cb_editMetadata_Z == null)
				cb_editMetadata_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EditMetadata_Z);
			return cb_editMetadata_Z;
		}

		/// <summary>
		/// Java asks the managed peer for an editor; the managed result, possibly from an override,
		/// goes back to Java as a raw handle.
		/// </summary>
		static IntPtr n_EditMetadata_Z (IntPtr jnienv, IntPtr native__this, bool startEmpty)
		{
			global::Android.Media.RemoteControlClient __this = global::Java.Lang.Object.GetObject<global::Android.Media.RemoteControlClient> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToJniHandle (__this.EditMetadata (startEmpty));
		}

		static IntPtr id_setPlaybackState_I;
		static Delegate cb_setPlaybackState_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient']/method[@name='setPlaybackState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlaybackState", "(I)V", "GetSetPlaybackState_IHandler")]
		public virtual unsafe void SetPlaybackState (int state)
		{
			if (id_setPlaybackState_I == IntPtr.Zero)
				id_setPlaybackState_I = JNIEnv.GetMethodID (class_ref, "setPlaybackState", "(I)V");
			// state is forwarded as a plain int with no range check here, so any value reaches
			// Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPlaybackState_I, new JValue (state));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPlaybackState_I, new JValue (state));
		}

		static Delegate GetSetPlaybackState_IHandler ()
		{
			if (cb_setPlaybackState_I == null)
				cb_setPlaybackState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlaybackState_I);
			return cb_setPlaybackState_I;
		}

		static void n_SetPlaybackState_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			global::Android.Media.RemoteControlClient __this = global::Java.Lang.Object.GetObject<global::Android.Media.RemoteControlClient> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlaybackState (state);
		}

		static IntPtr id_setTransportControlFlags_I;
		static Delegate cb_setTransportControlFlags_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.media']/class[@name='RemoteControlClient']/method[@name='setTransportControlFlags' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTransportControlFlags", "(I)V", "GetSetTransportControlFlags_IHandler")]
		public virtual unsafe void SetTransportControlFlags (int transportControlFlags)
		{
			if (id_setTransportControlFlags_I == IntPtr.Zero)
				id_setTransportControlFlags_I = JNIEnv.GetMethodID (class_ref, "setTransportControlFlags", "(I)V");
			// transportControlFlags is forwarded unchanged as an int; this wrapper neither
			// combines nor checks the bits.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTransportControlFlags_I, new JValue (transportControlFlags));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setTransportControlFlags_I, new JValue (transportControlFlags));
		}

		static Delegate GetSetTransportControlFlags_IHandler ()
		{
			if (cb_setTransportControlFlags_I == null)
				cb_setTransportControlFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTransportControlFlags_I);
			return cb_setTransportControlFlags_I;
		}

		/// <summary>
		/// Lets Java calls of setTransportControlFlags reach a managed override, using the same
		/// peer lookup as the other n_ methods.
		/// </summary>
		static void n_SetTransportControlFlags_I (IntPtr jnienv, IntPtr native__this, int transportControlFlags)
		{
			global::Android.Media.RemoteControlClient __this = global::Java.Lang.Object.GetObject<global::Android.Media.RemoteControlClient> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTransportControlFlags (transportControlFlags);
		}

	}
}
