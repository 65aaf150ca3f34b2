/*
 * The JNI calls that the bindings make, forwarded to the Java VM of the device (here the stand-in
 * VM in stubs/). Arguments go across as jvalue slots; a Java exception comes back as a managed
 * exception. CreateInstance makes the Java object for a managed subclass of a bound class: its
 * Java class sits below the nearest registered base, and every bound member that carries a
 * Register connector is registered as a native method of that class, so Java-side calls reach
 * the managed n_ callbacks and through them the managed overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DeviceVM;

namespace Android.Runtime {
	public static class JNIEnv {
		static readonly Dictionary<Type, IntPtr> managedClasses = new Dictionary<Type, IntPtr> ();
		static readonly Dictionary<string, Type> managedTypes = new Dictionary<string, Type> ();

		static long[] Slots (JValue[] args) => args == null ? Array.Empty<long> () : args.Select (a => a.Slot).ToArray ();

		public static IntPtr FindClass (string classname) => JavaVM.NewGlobalRef (JavaVM.FindClass (classname));

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.GetMethodID (kls, name, signature);

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JavaVM.GetStaticMethodID (kls, name, signature);

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JavaVM.GetStaticFieldID (kls, name, signature);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (IntPtr) JavaVM.Call (jobject, IntPtr.Zero, jmethod, Slots (parms));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaVM.Call (jobject, IntPtr.Zero, jmethod, Slots (parms));

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) JavaVM.Call (jobject, IntPtr.Zero, jmethod, Slots (parms));

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaVM.Call (jobject, IntPtr.Zero, jmethod, Slots (parms)) != 0;

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) JavaVM.Call (jobject, jclass, jmethod, Slots (parms));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaVM.Call (jobject, jclass, jmethod, Slots (parms));

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) JavaVM.Call (jobject, jclass, jmethod, Slots (parms));

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaVM.Call (jobject, jclass, jmethod, Slots (parms)) != 0;

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) JavaVM.Call (IntPtr.Zero, jclass, jmethod, Slots (parms));

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => (IntPtr) JavaVM.GetStaticField (jclass, jfieldID);

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => (int) JavaVM.GetStaticField (jclass, jfieldID);

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaVM.NewObject (jclass, jmethod, Slots (parms));

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewGlobalRef (jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteGlobalRef (jobject);

		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteLocalRef (jobject);

		public static IntPtr ToJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr NewString (string text) => JavaVM.NewString (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			string s = JavaVM.GetString (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		/// <summary>The Java class names of an object, from its own class up to java/lang/Object.</summary>
		internal static IEnumerable<string> GetClassNames (IntPtr jobject)
		{
			for (IntPtr c = JavaVM.GetObjectClass (jobject); c != IntPtr.Zero; c = JavaVM.GetSuperclass (c))
				yield return JavaVM.GetClassName (c);
		}

		/// <summary>Java's name for a managed type: its Register name, or one made from its full name.</summary>
		internal static string GetJniName (Type type) =>
			type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName.Replace ('.', '/').Replace ('+', '$');

		public static IntPtr NewArray<T> (T[] array) where T : class, IJavaObject
		{
			if (array == null)
				return IntPtr.Zero;
			return JavaVM.NewObjectArray (GetJniName (typeof (T)), array.Select (ToJniHandle).ToArray ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			IntPtr[] items = JavaVM.GetObjectArray (array_ptr);
			Array ret = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				ret.SetValue (Java.Lang.Object.GetObject (items [i], JniHandleOwnership.TransferLocalRef, element_type), i);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return ret;
		}

		/// <summary>Copies the Java array's elements into the managed array.</summary>
		public static void CopyArray<T> (IntPtr src, T[] dest) where T : class, IJavaObject
		{
			IntPtr[] items = JavaVM.GetObjectArray (src);
			for (int i = 0; i < dest.Length && i < items.Length; i++)
				dest [i] = (T) Java.Lang.Object.GetObject (items [i], JniHandleOwnership.TransferLocalRef, typeof (T));
		}

		/// <summary>Copies the managed array's elements into the Java array.</summary>
		public static void CopyArray<T> (T[] src, IntPtr dest) where T : class, IJavaObject
		{
			JavaVM.SetObjectArray (dest, src.Select (ToJniHandle).ToArray ());
		}

		public static IntPtr CreateInstance (Type type, string signature, params JValue[] constructorParameters)
		{
			IntPtr kls = GetManagedClass (type);
			return NewObject (kls, GetMethodID (kls, "<init>", signature), constructorParameters);
		}

		/// <summary>
		/// The Java class for a type: a bound framework type's own class, or for a managed subclass
		/// a class defined below its base's class, with the natives of the bound members.
		/// </summary>
		static IntPtr GetManagedClass (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null && register.DoNotGenerateAcw)
				return FindClass (register.Name);
			lock (managedClasses) {
				if (managedClasses.TryGetValue (type, out IntPtr kls))
					return kls;
				string name = GetJniName (type);
				kls = JavaVM.DefineClass (name, GetManagedClass (type.BaseType));
				managedTypes [name] = type;
				var registered = new HashSet<string> ();
				foreach (var t in BaseTypes (type).Concat (type.GetInterfaces ()))
					foreach (var member in t.GetMembers (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
						var r = member.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null && !string.IsNullOrEmpty (r.Connector) && registered.Add (r.Name + r.Signature))
							JavaVM.RegisterNative (kls, r.Name, r.Signature, GetHandler (t, r.Connector));
					}
				return managedClasses [type] = kls;
			}
		}

		/// <summary>The managed type that a Java class was defined for by CreateInstance, or null.</summary>
		internal static Type GetManagedType (string className)
		{
			lock (managedClasses)
				return managedTypes.TryGetValue (className, out Type type) ? type : null;
		}

		static IEnumerable<Type> BaseTypes (Type type)
		{
			for (; type != null; type = type.BaseType)
				yield return type;
		}

		/// <summary>Calls the connector's Get...Handler: on the type that it names, else on the declaring type.</summary>
		static Delegate GetHandler (Type declaring, string connector)
		{
			string[] parts = connector.Split (':');
			Type owner = parts.Length > 1 ? declaring.Assembly.GetType (parts [1].Split (',') [0].Trim ()) ?? declaring : declaring;
			MethodInfo handler = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			return (Delegate) handler.Invoke (null, null);
		}
	}
}
