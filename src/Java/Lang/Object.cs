/*
 * The base of every binding: holds the JNI handle of its Java object (a reference of its own), and
 * maps a Java handle back to a managed wrapper. GetObject returns the live managed peer of a Java
 * object where there is one; otherwise it builds a wrapper of the type that the nearest class in
 * the object's Java class chain is registered under (for a class made for a managed subclass, that
 * subclass, through its (IntPtr, JniHandleOwnership) constructor), or for an abstract or interface
 * type its ...Invoker type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {
	[global::Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public partial class Object : global::Android.Runtime.IJavaObject, IDisposable {
		static readonly Dictionary<IntPtr, Object> peers = new Dictionary<IntPtr, Object> ();
		static ILookup<string, Type> typeMap;

		internal static IntPtr class_ref = JNIEnv.FindClass ("java/lang/Object");

		IntPtr handle;

		/// <summary>Makes the Java object for a managed subclass through its no-argument constructor.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		/// <summary>Takes a reference of its own to the Java object and becomes its managed peer.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			lock (peers)
				peers [handle] = this;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			Object peer;
			lock (peers)
				peers.TryGetValue (handle, out peer);
			if (peer != null) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return (IJavaObject) peer;
			}
			if (typeMap == null)
				typeMap = typeof (Object).Assembly.GetTypes ()
					.Where (t => t.GetCustomAttribute<RegisterAttribute> (false) != null)
					.ToLookup (t => t.GetCustomAttribute<RegisterAttribute> (false).Name);
			Type target = JNIEnv.GetClassNames (handle)
				.Select (name => typeMap [name].Append (JNIEnv.GetManagedType (name)).FirstOrDefault (t => t != null && type.IsAssignableFrom (t) && !t.IsAbstract && !t.IsInterface))
				.FirstOrDefault (t => t != null);
			if (target == null)
				target = type.IsAbstract || type.IsInterface ? type.Assembly.GetType (type.FullName + "Invoker", true) : type;
			return (IJavaObject) Activator.CreateInstance (target, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new object [] { handle, transfer }, null);
		}

		/// <summary>Java's toString() of the object.</summary>
		public override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_toString;

		/// <summary>Drops the peer and its reference; the Java object lives on while Java holds it.</summary>
		public void Dispose ()
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers.Remove (handle);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}
}
