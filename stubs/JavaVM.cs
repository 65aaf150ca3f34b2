// Stand-in for the Android device's Java VM: no real JVM runs here. It keeps Java objects by
// handle, classes with their superclass chain, method and field IDs, strings, object arrays and
// static fields, and calls either a class's plain Java-side behaviour or a native (managed)
// method that was registered on a class.
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace DeviceVM;

/// <summary>A Java exception thrown on the stand-in VM, surfaced to managed code.</summary>
public class JavaException (string className, string message) : Exception (className.Replace ('/', '.') + ": " + message) {
	public string ClassName { get; } = className;
}

/// <summary>A Java object: its class, its Java-side state by name, and its ref counts.</summary>
public class JavaObject {
	public JavaClass Class { get; internal set; }
	public IntPtr Handle { get; internal set; }
	public object Value { get; set; }
	public Dictionary<string, object> State { get; } = new ();
	internal int LocalRefs, GlobalRefs;

	public object this [string key] {
		get => State.TryGetValue (key, out var v) ? v : null;
		set => State [key] = value;
	}

	public T Get<T> (string key) => (T) this [key];

	public override string ToString () => Value as string ?? $"{Class?.Name}@{Handle:x}";
}

public delegate object JavaBody (JavaObject self, object[] args);

public class JavaMethod {
	public string Name, Signature;
	public bool Static;
	public JavaClass Declaring;
	public JavaBody Body;
	public Delegate Native;
}

public class JavaClass : JavaObject {
	public string Name { get; }
	public JavaClass Super { get; }
	internal readonly Dictionary<string, JavaMethod> Methods = new ();
	internal readonly Dictionary<string, (string Signature, Func<object> Get)> StaticFields = new ();

	internal JavaClass (string name, JavaClass super)
	{
		Name = name;
		Super = super;
	}

	public JavaClass Method (string name, string signature, JavaBody body, bool isStatic = false)
	{
		Methods [name + signature] = new JavaMethod { Name = name, Signature = signature, Static = isStatic, Declaring = this, Body = body };
		return this;
	}

	public JavaClass StaticMethod (string name, string signature, JavaBody body) => Method (name, signature, body, true);

	/// <summary>A method that stores its only argument under key and returns this, or nothing for a void method.</summary>
	public JavaClass Setter (string name, string signature, string key) =>
		Method (name, signature, (o, a) => { o [key] = a [0]; return o; });

	public JavaClass Getter (string name, string signature, string key) => Method (name, signature, (o, a) => o [key]);

	public JavaClass StaticField (string name, string signature, Func<object> get)
	{
		StaticFields [name] = (signature, get);
		return this;
	}

	internal JavaMethod Find (string key)
	{
		for (var c = this; c != null; c = c.Super)
			if (c.Methods.TryGetValue (key, out var m))
				return m;
		return null;
	}

	public bool IsSubclassOf (string name)
	{
		for (var c = this; c != null; c = c.Super)
			if (c.Name == name)
				return true;
		return false;
	}
}

public static partial class JavaVM {
	static readonly object gate = new ();
	static readonly Dictionary<IntPtr, JavaObject> objects = new ();
	static readonly Dictionary<string, JavaClass> classes = new ();
	static readonly List<JavaMethod> methodIds = new ();
	static readonly List<(JavaClass Class, string Name)> fieldIds = new ();
	static long nextHandle;

	static JavaVM ()
	{
		Lang ();
		DeviceClasses ();
		Dialogs ();
		Graphics ();
		Views ();
		Media ();
	}

	static JavaClass Define (string name, string super = "java/lang/Object") =>
		Register (new JavaClass (name, super == null ? null : classes [super]));

	static JavaClass Register (JavaClass c)
	{
		classes [c.Name] = c;
		Track (c);
		return c;
	}

	static IntPtr Track (JavaObject o)
	{
		lock (gate) {
			o.Handle = (IntPtr) (++nextHandle * 8);
			objects [o.Handle] = o;
		}
		return o.Handle;
	}

	static JavaException Error (string className, string message) => new ("java/lang/" + className, message);

	// ---- objects and references ----

	/// <summary>The Java object a handle refers to; zero is null, an unknown handle is a JNI error.</summary>
	public static JavaObject Deref (IntPtr handle)
	{
		if (handle == IntPtr.Zero)
			return null;
		lock (gate)
			return objects.TryGetValue (handle, out var o) ? o : throw new InvalidOperationException ($"JNI ERROR: invalid reference 0x{handle:x}");
	}

	/// <summary>Makes a new object of the named class, with the given Java-side state, and returns a local ref.</summary>
	public static IntPtr New (string className, params (string Key, object Value)[] state)
	{
		var o = Alloc (FindJavaClass (className));
		foreach (var (k, v) in state)
			o [k] = v;
		return NewLocalRef (o);
	}

	internal static JavaObject Alloc (JavaClass c)
	{
		var o = new JavaObject { Class = c };
		Track (o);
		return o;
	}

	public static IntPtr NewLocalRef (JavaObject o)
	{
		if (o == null)
			return IntPtr.Zero;
		Interlocked.Increment (ref o.LocalRefs);
		return o.Handle;
	}

	public static void DeleteLocalRef (IntPtr handle)
	{
		var o = Deref (handle);
		if (o != null && o.LocalRefs > 0)
			Interlocked.Decrement (ref o.LocalRefs);
	}

	public static IntPtr NewGlobalRef (IntPtr handle)
	{
		var o = Deref (handle);
		if (o == null)
			return IntPtr.Zero;
		Interlocked.Increment (ref o.GlobalRefs);
		return o.Handle;
	}

	public static void DeleteGlobalRef (IntPtr handle)
	{
		var o = Deref (handle);
		if (o != null && o.GlobalRefs > 0)
			Interlocked.Decrement (ref o.GlobalRefs);
	}

	// ---- strings and arrays ----

	public static JavaObject String (string value)
	{
		if (value == null)
			return null;
		var s = Alloc (classes ["java/lang/String"]);
		s.Value = value;
		return s;
	}

	public static IntPtr NewString (string value) => NewLocalRef (String (value));

	public static string GetString (IntPtr handle) => (string) Deref (handle)?.Value;

	public static IntPtr NewObjectArray (string elementClass, IntPtr[] elements)
	{
		var c = classes.TryGetValue ("[L" + elementClass + ";", out var known) ? known : Register (new JavaClass ("[L" + elementClass + ";", classes ["java/lang/Object"]));
		var a = Alloc (c);
		a.Value = elements.Select (Deref).ToArray ();
		return NewLocalRef (a);
	}

	public static IntPtr[] GetObjectArray (IntPtr array) => ((JavaObject[]) Deref (array).Value).Select (NewLocalRef).ToArray ();

	public static void SetObjectArray (IntPtr array, IntPtr[] elements)
	{
		var a = (JavaObject[]) Deref (array).Value;
		for (int i = 0; i < a.Length && i < elements.Length; i++)
			a [i] = Deref (elements [i]);
	}

	// ---- classes ----

	static JavaClass FindJavaClass (string name)
	{
		lock (gate)
			return classes.TryGetValue (name, out var c) ? c : throw Error ("NoClassDefFoundError", name);
	}

	public static IntPtr FindClass (string name) => FindJavaClass (name).Handle;

	public static IntPtr GetObjectClass (IntPtr handle) => Deref (handle).Class.Handle;

	public static IntPtr GetSuperclass (IntPtr cls) => ((JavaClass) Deref (cls)).Super?.Handle ?? IntPtr.Zero;

	public static string GetClassName (IntPtr cls) => ((JavaClass) Deref (cls)).Name;

	/// <summary>Defines a class for a managed type below super, as the app's generated Java class would be.</summary>
	public static IntPtr DefineClass (string name, IntPtr super)
	{
		lock (gate)
			return classes.TryGetValue (name, out var c) ? c.Handle : Register (new JavaClass (name, (JavaClass) Deref (super))).Handle;
	}

	/// <summary>Binds a Java method of cls to a managed callback: Java-side calls on its objects go there.</summary>
	public static void RegisterNative (IntPtr cls, string name, string signature, Delegate native)
	{
		var c = (JavaClass) Deref (cls);
		c.Methods [name + signature] = new JavaMethod { Name = name, Signature = signature, Declaring = c, Native = native };
	}

	// ---- method and field IDs ----

	public static IntPtr GetMethodID (IntPtr cls, string name, string signature) => MethodId (cls, name, signature, false);

	public static IntPtr GetStaticMethodID (IntPtr cls, string name, string signature) => MethodId (cls, name, signature, true);

	static IntPtr MethodId (IntPtr cls, string name, string signature, bool isStatic)
	{
		var c = (JavaClass) Deref (cls);
		var m = c.Find (name + signature);
		if (m == null || m.Static != isStatic)
			throw Error ("NoSuchMethodError", $"no {(isStatic ? "static " : "")}method \"{name}{signature}\" in class {c.Name}");
		lock (gate) {
			methodIds.Add (m);
			return methodIds.Count;
		}
	}

	public static IntPtr GetStaticFieldID (IntPtr cls, string name, string signature)
	{
		var c = (JavaClass) Deref (cls);
		if (!c.StaticFields.TryGetValue (name, out var f) || f.Signature != signature)
			throw Error ("NoSuchFieldError", $"no static field {name} of type {signature} in class {c.Name}");
		lock (gate) {
			fieldIds.Add ((c, name));
			return fieldIds.Count;
		}
	}

	static JavaMethod Method (IntPtr id)
	{
		lock (gate)
			return methodIds [(int) id - 1];
	}

	// ---- calls; arguments and results travel as 64-bit jvalue slots ----

	/// <summary>
	/// Calls a method. With cls zero the call is virtual, from the object's own class; otherwise it
	/// runs cls's implementation (a nonvirtual call). A static method takes obj zero.
	/// </summary>
	public static long Call (IntPtr obj, IntPtr cls, IntPtr methodId, long[] args)
	{
		var m = Method (methodId);
		var self = Deref (obj);
		if (!m.Static)
			m = (cls == IntPtr.Zero ? self.Class : (JavaClass) Deref (cls)).Find (m.Name + m.Signature);
		return Encode (Returns (m.Signature), Invoke (m, self, Decode (m.Signature, args)));
	}

	public static IntPtr NewObject (IntPtr cls, IntPtr ctorId, long[] args)
	{
		var m = Method (ctorId);
		var o = Alloc ((JavaClass) Deref (cls));
		Invoke (m, o, Decode (m.Signature, args));
		return NewLocalRef (o);
	}

	public static long GetStaticField (IntPtr cls, IntPtr fieldId)
	{
		(JavaClass c, string name) f;
		lock (gate)
			f = fieldIds [(int) fieldId - 1];
		var (signature, get) = f.c.StaticFields [f.name];
		return Encode (signature, get ());
	}

	/// <summary>A Java-side virtual call, as framework code makes it (a click calling a listener).</summary>
	public static object CallVirtual (JavaObject self, string name, string signature, params object[] args)
	{
		var m = self.Class.Find (name + signature) ?? throw Error ("NoSuchMethodError", name + signature);
		return Invoke (m, self, args);
	}

	static object Invoke (JavaMethod m, JavaObject self, object[] args)
	{
		if (m.Native == null)
			return m.Body == null ? throw Error ("AbstractMethodError", m.Declaring.Name + "." + m.Name + m.Signature) : m.Body (self, args);
		var ps = m.Native.Method.GetParameters ();
		var call = new object [ps.Length];
		call [0] = IntPtr.Zero;
		call [1] = NewLocalRef (self);
		for (int i = 2; i < ps.Length; i++)
			call [i] = ps [i].ParameterType == typeof (IntPtr) ? NewLocalRef ((JavaObject) args [i - 2]) : args [i - 2];
		object ret;
		try {
			ret = m.Native.DynamicInvoke (call);
		} catch (TargetInvocationException e) {
			ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			throw;
		}
		return ret is IntPtr h ? Deref (h) : ret;
	}

	static IEnumerable<string> Types (string signature)
	{
		for (int i = signature.IndexOf ('(') + 1; signature [i] != ')'; i++) {
			int start = i;
			while (signature [i] == '[')
				i++;
			if (signature [i] == 'L')
				i = signature.IndexOf (';', i);
			yield return signature [start..(i + 1)];
		}
	}

	static string Returns (string signature) => signature [(signature.IndexOf (')') + 1)..];

	static object[] Decode (string signature, long[] args) => Types (signature).Select ((t, i) => t [0] switch {
		'Z' => (object) ((args [i] & 0xff) != 0),
		'I' => (int) args [i],
		'J' => args [i],
		'F' => BitConverter.Int32BitsToSingle ((int) args [i]),
		'D' => BitConverter.Int64BitsToDouble (args [i]),
		_ => Deref ((IntPtr) args [i]),
	}).ToArray ();

	static long Encode (string type, object value) => type [0] switch {
		'V' => 0,
		'Z' => (bool) value ? 1 : 0,
		'I' => (int) value,
		'J' => (long) value,
		'F' => BitConverter.SingleToInt32Bits ((float) value),
		_ => (long) NewLocalRef ((JavaObject) value),
	};
}
