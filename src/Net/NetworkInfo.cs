/*
 * Gives managed code read-only properties for a Java network-info object's availability, type
 * number and type name, plus the two Parcelable calls. Each getter and method caches its JNI
 * method ID on first use. It then calls virtually for the exact wrapper type and nonvirtually
 * against the Java class for a managed subclass. Paired Get...Handler and n_ methods let Java
 * calls reach managed overrides of each member.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Net {
	[global::Android.Runtime.Register ("android/net/NetworkInfo", DoNotGenerateAcw=true)]
	public partial class NetworkInfo : global::Java.Lang.Object, global::Android.Runtime.IJavaObject, global::Android.OS.IParcelable {
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected NetworkInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looked up once at type initialization; every method ID below is resolved against it.
		/// </summary>
		internal static new IntPtr class_ref = JNIEnv.FindClass ("android/net/NetworkInfo");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// If GetType() equals this type, calls are virtual. Otherwise a managed subclass is
		/// calling, and the nonvirtual path runs Java's own implementation so that a base call is
		/// not dispatched back into the override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkInfo); }
		}

		/// <summary>
		/// Zero until IsAvailable is first read; every later read reuses it.
		/// </summary>
		static IntPtr id_isAvailable;
		static Delegate cb_isAvailable;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.net']/class[@name='NetworkInfo']/method[@name='isAvailable' and count(parameter)=0]"
		[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
		public virtual unsafe bool IsAvailable {
			get {
				if (id_isAvailable == IntPtr.Zero)
					id_isAvailable = JNIEnv.GetMethodID (class_ref, "isAvailable", "()Z");
				// Each read calls into Java and nothing is cached on the managed side, so the
				// value reflects the Java object's state at that moment.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAvailable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isAvailable);
			}
		}

		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Java-to-managed path for isAvailable. The receiver reference stays owned by the caller
		/// (DoNotTransfer), and the managed property, possibly overridden, supplies the result.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Net.NetworkInfo __this = global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAvailable;
		}

		static IntPtr id_getType;
		static Delegate cb_getType;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.net']/class[@name='NetworkInfo']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()I", "GetGetTypeHandler")]
		public virtual unsafe int Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				// The int is returned as Java gives it; no mapping to a managed enum happens here.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getType);
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Net.NetworkInfo __this = global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		static IntPtr id_getTypeName;
		static Delegate cb_getTypeName;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.net']/class[@name='NetworkInfo']/method[@name='getTypeName' and count(parameter)=0]"
		[Register ("getTypeName", "()Ljava/lang/String;", "GetGetTypeNameHandler")]
		public virtual unsafe string TypeName {
			get {
				if (id_getTypeName == IntPtr.Zero)
					id_getTypeName = JNIEnv.GetMethodID (class_ref, "getTypeName", "()Ljava/lang/String;");
				// The Java string comes back as a local reference. GetString with TransferLocalRef
				// copies it into a managed string and releases that reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTypeName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getTypeName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTypeNameHandler ()
		{
			if (cb_getTypeName == null)
				cb_getTypeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeName);
			return cb_getTypeName;
		}

		/// <summary>
		/// Builds a new Java string from the managed TypeName and returns that reference to Java.
		/// </summary>
		static IntPtr n_GetTypeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Net.NetworkInfo __this = global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeName);
		}

		/// <summary>
		/// Method ID for describeContents. Its Register attribute names a handler on
		/// Android.OS.IParcelableInvoker as the connector for this interface method.
		/// </summary>
		static IntPtr id_describeContents;
		static Delegate cb_describeContents;
		// Metadata.xml XPath interface reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler:Android.OS.IParcelableInvoker, Mono.Android")]
		public virtual unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_describeContents);
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Net.NetworkInfo __this = global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler:Android.OS.IParcelableInvoker, Mono.Android")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel @out, int flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The parcel goes to Java as its handle inside a JValue and flags as an int, both unchanged.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (@out), new JValue (flags));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_writeToParcel_Landroid_os_Parcel_I, new JValue (@out), new JValue (flags));
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The parcel reference belongs to the Java caller, so it is wrapped with DoNotTransfer
		/// before it is handed to the managed WriteToParcel, which may be overridden.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int flags)
		{
			global::Android.Net.NetworkInfo __this = global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.WriteToParcel (@out, flags);
		}

	}
}
