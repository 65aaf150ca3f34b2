/*
 * Wraps native graphics classes in managed types so app code can create bitmap drawables, paths
 * with rounded rectangles and float rectangles, and read the default typeface, with each call
 * forwarded to the native object through JNI. Most types find their native class once, when the
 * type initializes, and keep it in class_ref. Method and field IDs are cached in static fields on
 * first use, so later calls skip the lookup. Constructors create the native object and hand its
 * local reference to the wrapper, and instance calls on non-sealed types compare the runtime type
 * with ThresholdType to choose a virtual or nonvirtual JNI call. The n_ methods run the other way:
 * they map a native handle back to its managed wrapper and invoke the managed member, so managed
 * overrides run when native code calls in.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Graphics.Drawables {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.graphics.drawable']/class[@name='BitmapDrawable']"
	[global::Android.Runtime.Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw=true)]
	public class BitmapDrawable : global::Android.Graphics.Drawables.Drawable {
		/// <summary>
		/// Wraps an existing native reference; transfer says whether the wrapper takes over that
		/// reference or only borrows it.
		/// </summary>
		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.graphics.drawable']/class[@name='BitmapDrawable']/constructor[@name='BitmapDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		public BitmapDrawable (global::Android.Graphics.Bitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a native peer is already attached, so no second native
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the native object from the runtime
			// type rather than from class_ref, using the (Bitmap)V constructor signature, so the
			// native object matches the subclass.
			if (GetType () != typeof (BitmapDrawable)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Landroid/graphics/Bitmap;)V", new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (bitmap))), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Exact BitmapDrawable: the constructor ID is looked up once, and TransferLocalRef
			// makes the wrapper own the local reference that NewObject returns.
			if (id_ctor_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_ctor_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/Bitmap;)V");
			SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_graphics_Bitmap_, new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (bitmap))), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Zero until the first exact-type construction resolves the (Bitmap)V constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_graphics_Bitmap_;

		/// <summary>
		/// Delegate for native calls into the gravity setter, built once by GetSetGravity_IHandler
		/// and reused.
		/// </summary>
		static Delegate cb_setGravity_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='android.graphics.drawable']/class[@name='BitmapDrawable']/method[@name='setGravity' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual int Gravity {
			// Write-only: there is no getter, so the value is kept only on the native object.
			// Example: for an instance of a subclass, GetType() is not BitmapDrawable, so the
			// setter takes the nonvirtual branch and runs the native class's own setGravity.
			[global::Android.Runtime.Register ("setGravity", "(I)V", "GetSetGravity_IHandler")]
			set {
				if (id_setGravity_I == IntPtr.Zero)
					id_setGravity_I = JNIEnv.GetMethodID (class_ref, "setGravity", "(I)V");

				// The virtual call is used only for an exact BitmapDrawable. For subclasses, the
				// nonvirtual call on class_ref keeps a managed override that calls base.Gravity
				// from being dispatched back through n_SetGravity_I into itself.
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setGravity_I, new JValue (value));
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setGravity_I, new JValue (value));
			}
		}
		
		static IntPtr id_setGravity_I;

		/// <summary>
		/// Hides Drawable's class_ref so that lookups here resolve against the BitmapDrawable
		/// class; it is found once, when the type initializes.
		/// </summary>
		internal new static IntPtr class_ref = JNIEnv.FindClass ("android/graphics/drawable/BitmapDrawable");

		/// <summary>
		/// Class whose own implementation the nonvirtual branch calls for subclass instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the runtime type to choose between virtual and nonvirtual dispatch.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (BitmapDrawable); }
		}
		
		/// <summary>
		/// Creates the callback delegate on the first request and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGravity_I);
			return cb_setGravity_I;
		}

		/// <summary>
		/// Entry point for native calls. DoNotTransfer borrows native__this without owning it, and
		/// assigning Gravity on the wrapper runs any managed override.
		/// </summary>
		static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int gravity)
		{
			global::Android.Graphics.Drawables.BitmapDrawable __this = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Gravity = gravity;
		}
	}
}

namespace Android.Graphics.Drawables {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.graphics.drawable']/class[@name='Drawable']"
	[global::Android.Runtime.Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	internal class DrawableInvoker : global::Android.Graphics.Drawables.Drawable {

		/// <summary>
		/// The public handle constructor lets a native Drawable reference be wrapped in a concrete
		/// managed type. ThresholdClass is not overridden here, so it comes from Drawable.
		/// </summary>
		public DrawableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (DrawableInvoker); }
		}

	}

}

namespace Android.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.graphics']/class[@name='Path']"
	[global::Android.Runtime.Register ("android/graphics/Path", DoNotGenerateAcw=true)]
	public class Path : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing native path reference, owning or borrowing it according to transfer.
		/// </summary>
		protected Path (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.graphics']/class[@name='Path']/constructor[@name='Path' and count(parameter)=0]"
		public Path () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already attached means no new native path is created.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are built from their runtime type with the no-argument ()V signature.
			if (GetType () != typeof (Path)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Exact Path: NewObject uses the cached no-argument constructor ID, and the wrapper
			// takes ownership of the returned local reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
		
		static IntPtr id_ctor;

		/// <summary>
		/// Delegate for native calls into AddRoundRect, built once by its handler method.
		/// </summary>
		static Delegate cb_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_;

		// Metadata.xml XPath method reference: path="/api/package[@name='android.graphics']/class[@name='Path']/method[@name='addRoundRect' and count(parameter)=4 and parameter[1][@type='android.graphics.RectF'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='android.graphics.Path.Direction']]"
		[global::Android.Runtime.Register ("addRoundRect", "(Landroid/graphics/RectF;FFLandroid/graphics/Path$Direction;)V", "GetAddRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_Handler")]
		public virtual void AddRoundRect (global::Android.Graphics.RectF rect, float rx, float ry, global::Android.Graphics.Path.Direction dir)
		{
			// The descriptor reads: a RectF object, two floats, a Direction object, and a void
			// return. Example: AddRoundRect(new RectF(0, 0, 100, 50), 8, 8, Path.Direction.Cw)
			// passes the RectF and Cw as JNI handles through ToJniHandle, and 8 and 8 as float
			// values.
			if (id_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_ == IntPtr.Zero)
				id_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_ = JNIEnv.GetMethodID (class_ref, "addRoundRect", "(Landroid/graphics/RectF;FFLandroid/graphics/Path$Direction;)V");

			// Virtual only for an exact Path. Subclasses use the nonvirtual call on class_ref, so
			// an override that calls base.AddRoundRect does not reenter itself through the
			// callback.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_, new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (rect)), new JValue (rx), new JValue (ry), new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (dir)));
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_, new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (rect)), new JValue (rx), new JValue (ry), new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (dir)));
		}
		
		static IntPtr id_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_;

		/// <summary>
		/// Hides the base class_ref so that lookups use the Path class; it is resolved once, when
		/// the type initializes.
		/// </summary>
		internal new static IntPtr class_ref = JNIEnv.FindClass ("android/graphics/Path");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Path); }
		}
		
		/// <summary>
		/// Builds the AddRoundRect callback delegate on first use and then returns the cached one.
		/// </summary>
		static Delegate GetAddRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_Handler ()
		{
			if (cb_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_ == null)
				cb_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, IntPtr>) n_AddRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_);
			return cb_addRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_;
		}

		/// <summary>
		/// Turns each native argument into its wrapper while borrowing each reference, then calls
		/// the virtual AddRoundRect so that a managed override runs.
		/// </summary>
		static void n_AddRoundRect_Landroid_graphics_RectF_FFLandroid_graphics_Path_Direction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect, float rx, float ry, IntPtr native_dir)
		{
			global::Android.Graphics.Path __this = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rect, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Path.Direction dir = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path.Direction> (native_dir, JniHandleOwnership.DoNotTransfer);
			__this.AddRoundRect (rect, rx, ry, dir);
		}

		/// <summary>
		/// Wraps the native Path.Direction enum. Values are obtained by name through ValueOf, and
		/// the constructor is internal.
		/// </summary>
		[global::Android.Runtime.Register ("android/graphics/Path$Direction", DoNotGenerateAcw=true)]
		public sealed class Direction : global::Java.Lang.Enum {
			/// <summary>
			/// Set in the static constructor before Ccw and Cw, which need it for ValueOf.
			/// </summary>
			static readonly IntPtr class_ref;

			[global::Android.Runtime.Register ("CCW")]
			public static readonly global::Android.Graphics.Path.Direction Ccw;

			[global::Android.Runtime.Register ("CW")]
			public static readonly global::Android.Graphics.Path.Direction Cw;
			internal Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			/// <summary>
			/// Order matters here: class_ref must be found before the ValueOf calls, because
			/// ValueOf looks up valueOf on that class.
			/// </summary>
			static Direction ()
			{
				class_ref = JNIEnv.FindClass ("android/graphics/Path$Direction");

				Ccw = ValueOf ("CCW");
				Cw = ValueOf ("CW");
			}
			
			/// <summary>
			/// Zero until the first ValueOf call resolves the static method.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Landroid/graphics/Path$Direction;", "")]
			public static global::Android.Graphics.Path.Direction ValueOf (string name)
			{
				// The static method ID is cached on the first call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Landroid/graphics/Path$Direction;");
				// The name is converted to a native string for the call, and the local reference
				// of the result is handed to the returned wrapper.
				var native_name = JNIEnv.NewString (name);
				global::Android.Graphics.Path.Direction __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Path.Direction> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
				// The string's local reference is released only for a non-null name, after the
				// call has used it.
				if (name != null)
					JNIEnv.DeleteLocalRef (native_name);
				return __ret;
			}
		}
	}
}

namespace Android.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.graphics']/class[@name='Point']"
	[global::Android.Runtime.Register ("android/graphics/Point", DoNotGenerateAcw=true)]
	public class Point : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::Android.OS.IParcelable {
		/// <summary>
		/// Point has only this handle constructor, so Points here come from existing native
		/// references.
		/// </summary>
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Forwards to the native describeContents and returns its int. The virtual call is used
		/// for an exact Point, and the nonvirtual call on class_ref for subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");

			if (GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_describeContents);
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the describeContents callback delegate once and reuses it.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Native entry point: it borrows the handle, finds the wrapper and returns its possibly
		/// overridden DescribeContents result.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Graphics.Point __this = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;

		/// <summary>
		/// Forwards to the native writeToParcel with the parcel's handle and the flags, following
		/// the same dispatch rule as DescribeContents.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual void WriteToParcel (global::Android.OS.Parcel @out, int flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");

			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (@out)), new JValue (flags));
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_writeToParcel_Landroid_os_Parcel_I, new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (@out)), new JValue (flags));
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the writeToParcel callback delegate once and reuses it.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Borrows both native references, wraps them, and calls the virtual WriteToParcel so that
		/// an override runs.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int flags)
		{
			global::Android.Graphics.Point __this = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.WriteToParcel (@out, flags);
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Resolved once, when the type initializes, and used for every method ID lookup in Point.
		/// </summary>
		internal new static IntPtr class_ref = JNIEnv.FindClass ("android/graphics/Point");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Point); }
		}
	}
}

namespace Android.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.graphics']/class[@name='Rect']"
	[global::Android.Runtime.Register ("android/graphics/Rect", DoNotGenerateAcw=true)]
	public sealed class Rect : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::Android.OS.IParcelable {
		/// <summary>
		/// Rect is sealed, so its runtime type is always Rect. Its calls use the plain virtual JNI
		/// call, with no ThresholdType check and no callback handlers.
		/// </summary>
		internal Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.graphics']/class[@name='Rect']/method[@name='describeContents' and count(parameter)=0]"
		public int DescribeContents ()
		{
			// The method ID is cached on first use, and the native describeContents value is
			// returned unchanged.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_describeContents);
		}
		
		static IntPtr id_describeContents;

		// Metadata.xml XPath method reference: path="/api/package[@name='android.graphics']/class[@name='Rect']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		public void WriteToParcel (global::Android.OS.Parcel @out, int flags)
		{
			// The method ID is cached on first use, and the parcel is passed as its JNI handle
			// together with the flags.
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (@out)), new JValue (flags));
		}
		
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Hides the base class_ref so that lookups use the Rect class.
		/// </summary>
		internal new static IntPtr class_ref = JNIEnv.FindClass ("android/graphics/Rect");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Rect); }
		}
	}
}

namespace Android.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.graphics']/class[@name='RectF']"
	[global::Android.Runtime.Register ("android/graphics/RectF", DoNotGenerateAcw=true)]
	public class RectF : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::Android.OS.IParcelable {
		/// <summary>
		/// Wraps an existing native RectF reference, owning or borrowing it according to transfer.
		/// </summary>
		protected RectF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.graphics']/class[@name='RectF']/constructor[@name='RectF' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		public RectF (float left, float top, float right, float bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already attached means no new native rectangle is created.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are built from their runtime type with the (FFFF)V signature. Left, top,
			// right and bottom are passed in that order, so new RectF(0, 0, 100, 50) spans 100
			// across and 50 down.
			if (GetType () != typeof (RectF)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(FFFF)V", new JValue (left), new JValue (top), new JValue (right), new JValue (bottom)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Exact RectF: the cached four-float constructor ID is used, and the wrapper owns the
			// returned local reference.
			if (id_ctor_FFFF == IntPtr.Zero)
				id_ctor_FFFF = JNIEnv.GetMethodID (class_ref, "<init>", "(FFFF)V");
			SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_FFFF, new JValue (left), new JValue (top), new JValue (right), new JValue (bottom)), JniHandleOwnership.TransferLocalRef);
		}
		
		static IntPtr id_ctor_FFFF;

		/// <summary>
		/// Same dispatch as Point: a virtual call for an exact RectF, and a nonvirtual call on
		/// class_ref for subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");

			if (GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_describeContents);
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the describeContents callback delegate once and reuses it.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Borrows the native handle, finds the wrapper and returns its DescribeContents result, so
		/// that overrides apply.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Graphics.RectF __this = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;

		/// <summary>
		/// Forwards the parcel handle and flags to the native writeToParcel, virtually only for an
		/// exact RectF.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual void WriteToParcel (global::Android.OS.Parcel @out, int flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");

			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (@out)), new JValue (flags));
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_writeToParcel_Landroid_os_Parcel_I, new JValue (global::Android.Runtime.JNIEnv.ToJniHandle (@out)), new JValue (flags));
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the writeToParcel callback delegate once and reuses it.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps the borrowed object and parcel references, then calls the virtual WriteToParcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int flags)
		{
			global::Android.Graphics.RectF __this = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.WriteToParcel (@out, flags);
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Hides the base class_ref so that lookups use the RectF class.
		/// </summary>
		internal new static IntPtr class_ref = JNIEnv.FindClass ("android/graphics/RectF");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RectF); }
		}
	}
}

namespace Android.Graphics {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.graphics']/class[@name='Typeface']"
	[global::Android.Runtime.Register ("android/graphics/Typeface", DoNotGenerateAcw=true)]
	public class Typeface : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing native typeface reference. Typeface has no other constructor.
		/// </summary>
		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolved once, when the type initializes, and used to look up and read the DEFAULT
		/// field.
		/// </summary>
		internal new static IntPtr class_ref = JNIEnv.FindClass ("android/graphics/Typeface");

		// Metadata.xml XPath field reference: path="/api/package[@name='android.graphics']/class[@name='Typeface']/field[@name='DEFAULT' and @type='android.graphics.Typeface']"
		[global::Android.Runtime.Register ("DEFAULT")]
		public static global::Android.Graphics.Typeface Default {
			// Every read fetches the static DEFAULT field again, and only the field ID is cached.
			// The local reference that is read is handed to the returned wrapper.
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Landroid/graphics/Typeface;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Zero until the first read of Default resolves the field.
		/// </summary>
		private static IntPtr DEFAULT_jfieldId;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Typeface); }
		}
	}
}
