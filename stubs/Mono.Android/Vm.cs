// Stands in for the Java VM under Android: classes by JNI name, objects behind handles, method and field lookup, calls, managed peers and Java exceptions.
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace JavaVm;

/// <summary>Marks a C# class as the Java-side class of that JNI name.</summary>
[AttributeUsage (AttributeTargets.Class)]
public sealed class JavaClassAttribute (string name) : Attribute
{
	public string Name { get; } = name;
	public string? Super { get; set; }
	public string[] Interfaces { get; set; } = [];
	public bool Abstract { get; set; }
}

/// <summary>Marks a C# method, field or property as the Java member of that name and JNI signature.</summary>
[AttributeUsage (AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property)]
public sealed class JavaAttribute (string name, string signature) : Attribute
{
	public string Name { get; } = name;
	public string Signature { get; } = signature;
}

/// <summary>A Java exception on its way through C# frames.</summary>
public sealed class JavaThrow (JThrowable throwable) : Exception (throwable.ToJavaString ())
{
	public JThrowable Throwable { get; } = throwable;
}

/// <summary>A Java object. Java-side classes derive from it.</summary>
[JavaClass ("java/lang/Object")]
public class JavaObject
{
	internal JClass? cls;
	internal IJavaObject? Peer;
	public JClass Class => cls ??= Jvm.ClassOfImpl (GetType ());

	[Java ("<init>", "()V")] public void Init () { }
	[Java ("toString", "()Ljava/lang/String;")] public virtual string ToJavaString () => Class.DottedName + "@" + RuntimeHelpers.GetHashCode (this).ToString ("x");
	[Java ("hashCode", "()I")] public virtual int JavaHashCode () => RuntimeHelpers.GetHashCode (this);
	[Java ("equals", "(Ljava/lang/Object;)Z")] public virtual bool JavaEquals (JavaObject? other) => ReferenceEquals (this, other);
	[Java ("getClass", "()Ljava/lang/Class;")] public JClass GetJavaClass () => Class;
	public override string ToString () => ToJavaString ();
}

/// <summary>java.lang.Class: a loaded class, Java-side, binding-declared or generated for a managed subclass.</summary>
[JavaClass ("java/lang/Class")]
public sealed class JClass : JavaObject
{
	public string Name { get; init; } = "";
	public string DottedName => Name.Replace ('/', '.');
	public JClass? Super { get; init; }
	public JClass[] Interfaces { get; init; } = [];
	public bool IsInterface { get; init; }
	public bool IsAbstract { get; init; }
	internal Type? Impl;        // the Java-side C# class
	internal Type? Managed;     // the managed subclass this class was generated for (a Java callable wrapper)
	internal Type[] Bindings = [];
	readonly ConcurrentDictionary<(string, string), object?> methods = new ();

	public bool IsAssignableTo (JClass other) => this == other || (Super?.IsAssignableTo (other) ?? false) || Interfaces.Any (i => i.IsAssignableTo (other));

	/// <summary>The method of that name and signature as this class has it: a Java-side MethodInfo, a managed connector delegate, or null.</summary>
	internal object? Find (string name, string sig) => methods.GetOrAdd ((name, sig), k => {
		if (Managed != null && Jvm.Connector (Managed, k.Item1, k.Item2) is { } d)
			return d;
		var m = Impl?.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
			.FirstOrDefault (m => m.GetCustomAttribute<JavaAttribute> () is { } a && a.Name == k.Item1 && a.Signature == k.Item2);
		return m ?? Super?.Find (k.Item1, k.Item2);
	});

	internal bool Declares (string name, string sig) =>
		Find (name, sig) != null || Bindings.Any (t => Jvm.Registered (t).Any (r => r.Name == name && r.Signature == sig))
		|| (Super?.Declares (name, sig) ?? false) || Interfaces.Any (i => i.Declares (name, sig));

	public override string ToJavaString () => (IsInterface ? "interface " : "class ") + DottedName;
}

/// <summary>java.lang.Throwable and the exception classes the VM throws itself.</summary>
[JavaClass ("java/lang/Throwable")]
public class JThrowable : JavaObject
{
	public string? Message;
	public JThrowable? Cause;
	internal Exception? Proxy;   // a managed exception travelling through Java frames

	[Java ("<init>", "(Ljava/lang/String;)V")] public void Init (string? message) => Message = message;
	[Java ("<init>", "(Ljava/lang/String;Ljava/lang/Throwable;)V")] public void Init (string? message, JThrowable? cause) => (Message, Cause) = (message, cause);
	[Java ("getMessage", "()Ljava/lang/String;")] public string? GetMessage () => Message;
	[Java ("getCause", "()Ljava/lang/Throwable;")] public JThrowable? GetCause () => Cause;
	public override string ToJavaString () => Message == null ? Class.DottedName : Class.DottedName + ": " + Message;
}

/// <summary>java.lang.String.</summary>
[JavaClass ("java/lang/String", Interfaces = ["java/lang/CharSequence"])]
public sealed class JString (string value) : JavaObject
{
	public JString () : this ("") { }
	public string Value { get; private set; } = value;
	[Java ("<init>", "(Ljava/lang/String;)V")] public void Init (string value) => Value = value;
	[Java ("length", "()I")] public int Length () => Value.Length;
	public override string ToJavaString () => Value;
	public override int JavaHashCode () => Value.GetHashCode ();
	public override bool JavaEquals (JavaObject? other) => other is JString s && s.Value == Value;
}

/// <summary>A Java array: primitive elements in a typed .NET array, references as JavaObject.</summary>
public sealed class JArray : JavaObject
{
	public JArray (JClass arrayClass, Array data) => (cls, Data) = (arrayClass, data);
	public Array Data { get; }
}

/// <summary>The VM: class registry, handle table and calls.</summary>
public static class Jvm
{
	static readonly ConcurrentDictionary<IntPtr, JavaObject> refs = new ();
	static long nextRef = 0x10000;
	static readonly Dictionary<string, JClass> classes = new ();
	static readonly Dictionary<string, Type> javaSide = new ();
	static readonly Dictionary<string, List<Type>> bindings = new ();
	static readonly Dictionary<string, Type> generated = new ();
	static readonly HashSet<Assembly> scanned = new ();

	// Classes the VM itself needs: name -> superclass ("" marks an interface).
	static readonly Dictionary<string, string> builtin = new () {
		["java/lang/CharSequence"] = "", ["java/util/Collection"] = "", ["java/util/List"] = "", ["java/io/Serializable"] = "",
		["java/lang/Comparable"] = "", ["java/lang/Number"] = "java/lang/Object", ["java/lang/Void"] = "java/lang/Object",
		["java/lang/Exception"] = "java/lang/Throwable", ["java/lang/Error"] = "java/lang/Throwable",
		["java/lang/RuntimeException"] = "java/lang/Exception", ["java/lang/IllegalArgumentException"] = "java/lang/RuntimeException",
		["java/lang/IllegalStateException"] = "java/lang/RuntimeException", ["java/lang/NullPointerException"] = "java/lang/RuntimeException",
		["java/lang/ClassCastException"] = "java/lang/RuntimeException", ["java/lang/IndexOutOfBoundsException"] = "java/lang/RuntimeException",
		["java/lang/InstantiationException"] = "java/lang/Exception", ["java/lang/NoClassDefFoundError"] = "java/lang/Error",
		["java/lang/NoSuchMethodError"] = "java/lang/Error", ["java/lang/NoSuchFieldError"] = "java/lang/Error",
		["java/lang/AbstractMethodError"] = "java/lang/Error", ["mono/android/JavaProxyThrowable"] = "java/lang/Error",
	};

	// ---- handles ----
	public static IntPtr Ref (JavaObject? o)
	{
		if (o == null)
			return IntPtr.Zero;
		var h = (IntPtr) Interlocked.Add (ref nextRef, 8);
		refs [h] = o;
		return h;
	}

	public static JavaObject? Deref (IntPtr h) =>
		h == IntPtr.Zero ? null : refs.TryGetValue (h, out var o) ? o : throw new InvalidOperationException ($"JNI ERROR: use of deleted or invalid reference 0x{h:x}");

	public static void Delete (IntPtr h) => refs.TryRemove (h, out _);

	// ---- classes ----
	static void Scan ()
	{
		foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
			if (scanned.Contains (a) || !(a == typeof (Jvm).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
				continue;
			scanned.Add (a);
			Type[] types;
			try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray ()!; }
			foreach (var t in types) {
				if (t.GetCustomAttribute<JavaClassAttribute> (false) is { } j)
					javaSide [j.Name] = t;
				if (t.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: false } g && !t.IsInterface)
					generated [g.Name] = t;
				else if (t.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true } r) {
					if (!bindings.TryGetValue (r.Name, out var l))
						bindings [r.Name] = l = new ();
					l.Add (t);
					l.Sort ((x, y) => Rank (x) - Rank (y));
				}
			}
		}
	}

	static int Rank (Type t) => (t.IsDefined (typeof (ObsoleteAttribute)) ? 4 : 0) + (t.Name.EndsWith ("Invoker") ? 2 : 0) + (t.IsInterface ? 0 : 1);

	/// <summary>The managed binding types registered under a JNI name, best first.</summary>
	internal static IReadOnlyList<Type> Bindings (string name)
	{
		lock (classes) {
			Scan ();
			return bindings.TryGetValue (name, out var l) ? l : [];
		}
	}

	public static JClass FindClass (string name)
	{
		lock (classes) {
			if (classes.TryGetValue (name, out var c))
				return c;
			Scan ();
			if (generated.TryGetValue (name, out var acw))
				return ClassFor (acw);
			javaSide.TryGetValue (name, out var impl);
			var j = impl?.GetCustomAttribute<JavaClassAttribute> (false);
			var bound = bindings.TryGetValue (name, out var l) ? l.ToArray () : [];
			string? super = j?.Super ?? (name == "java/lang/Object" ? null : "java/lang/Object");
			bool iface = bound.Any (t => t.IsInterface) && impl == null;
			if (name.StartsWith ('[')) {
				c = new JClass { Name = name, Super = FindClass ("java/lang/Object") };
			} else if (impl != null || bound.Length > 0) {
				var bindingSuper = bound.FirstOrDefault (t => !t.IsInterface)?.BaseType;
				string? builtinSuper = null;
				bool known = impl == null && builtin.TryGetValue (name, out builtinSuper);
				if (known)
					(super, iface) = (builtinSuper == "" ? null : builtinSuper, builtinSuper == "");
				else if (impl == null && bindingSuper != null)
					super = ClassFor (bindingSuper).Name;
				c = new JClass {
					Name = name, IsInterface = iface, Impl = impl, Bindings = bound,
					IsAbstract = iface || (j?.Abstract ?? (impl == null && !known)),
					Super = iface || super == null ? null : FindClass (super),
					Interfaces = (j?.Interfaces ?? []).Concat (bound.SelectMany (t => t.GetInterfaces ()).Select (RegisteredName).OfType<string> ())
						.Distinct ().Where (n => n != name).Select (FindClass).ToArray (),
				};
			} else if (builtin.TryGetValue (name, out var s)) {
				c = new JClass { Name = name, IsInterface = s == "", IsAbstract = s == "", Super = s == "" ? null : FindClass (s) };
			} else {
				throw Throw ("java/lang/NoClassDefFoundError", name);
			}
			classes [name] = c;
			return c;
		}
	}

	static string? RegisteredName (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.Name;

	internal static JClass ClassOfImpl (Type t)
	{
		for (var k = t; k != null; k = k.BaseType)
			if (k.GetCustomAttribute<JavaClassAttribute> (false) is { } j)
				return FindClass (j.Name);
		return FindClass ("java/lang/Object");
	}

	/// <summary>The Java class of a managed type: its bound class, or a generated class (a Java callable wrapper) for a managed subclass.</summary>
	public static JClass ClassFor (Type t)
	{
		var reg = t.GetCustomAttribute<RegisterAttribute> (false);
		if (reg is { DoNotGenerateAcw: true })
			return FindClass (reg.Name);
		var name = reg?.Name ?? ("crc64" + ((uint) StableHash (t.Namespace ?? "")).ToString ("x8") + "/" + JavaName (t));
		lock (classes) {
			if (classes.TryGetValue (name, out var c))
				return c;
			c = new JClass {
				Name = name, Managed = t, IsAbstract = t.IsAbstract, Super = ClassFor (t.BaseType!),
				Interfaces = t.GetInterfaces ().Select (RegisteredName).OfType<string> ().Distinct ().Select (FindClass).ToArray (),
			};
			return classes [name] = c;
		}
	}

	static int StableHash (string s) => s.Aggregate (17, (h, ch) => h * 31 + ch);

	// A nested type is named after its declaring types too (Outer_Inner), so nested types of one name in different classes stay apart.
	static string JavaName (Type t) => (t.DeclaringType == null ? "" : JavaName (t.DeclaringType) + "_") + t.Name.Replace ('`', '_');

	// ---- objects ----
	/// <summary>A new, not yet constructed object of the class (the Java-side implementation nearest up its superclasses).</summary>
	public static JavaObject Alloc (JClass c, bool forPeer = false)
	{
		if ((c.IsAbstract || c.IsInterface) && !forPeer && c.Managed == null)
			throw Throw ("java/lang/InstantiationException", c.DottedName);
		var k = c;
		while (k.Impl == null && k.Super != null)
			k = k.Super;
		var o = (JavaObject) Activator.CreateInstance (k.Impl ?? typeof (JavaObject), true)!;
		o.cls = c;
		return o;
	}

	/// <summary>Creates and constructs an object as Java's <c>new</c> does; a generated class gets its managed peer made here.</summary>
	public static JavaObject New (JClass c, string sig, params object?[] args)
	{
		var o = Alloc (c);
		Invoke (o, c, "<init>", sig, args, false);
		if (c.Managed != null && o.Peer == null)
			Activate (o, c.Managed);
		return o;
	}

	static void Activate (JavaObject o, Type t)
	{
		var peer = RuntimeHelpers.GetUninitializedObject (t);
		var h = Ref (o);
		if (peer is Java.Lang.Object jo)
			jo.SetHandle (h, JniHandleOwnership.TransferLocalRef);
		else if (peer is Java.Lang.Throwable th)
			th.SetHandle (h, JniHandleOwnership.TransferLocalRef);
		t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke (peer, null);
	}

	/// <summary>A Java array of the element class (for example "I", "B" or "Ljava/lang/Object;").</summary>
	public static JArray NewArray (string elementSig, Array data)
	{
		return new JArray (FindClass ("[" + elementSig), data);
	}

	public static JavaThrow Throw (string className, string? message = null)
	{
		var t = (JThrowable) Alloc (FindClass (className));
		t.Message = message;
		return new JavaThrow (t);
	}

	/// <summary>Boxes a C# value as Java does: strings become java.lang.String.</summary>
	public static object? ToJava (object? v) => v is string s ? new JString (s) : v;

	// ---- signatures ----
	static readonly ConcurrentDictionary<string, (string[] args, string ret)> sigs = new ();

	public static (string[] args, string ret) ParseSig (string sig) => sigs.GetOrAdd (sig, s => {
		var list = new List<string> ();
		int i = 1;
		while (s [i] != ')')
			list.Add (One (s, ref i));
		i++;
		return (list.ToArray (), One (s, ref i));
	});

	static string One (string s, ref int i)
	{
		int start = i;
		while (s [i] == '[')
			i++;
		if (s [i] == 'L')
			i = s.IndexOf (';', i);
		i++;
		return s [start..i];
	}

	// ---- calls ----
	/// <summary>Calls a Java method. Virtual calls dispatch on the object's class; others start at <paramref name="cls"/>.</summary>
	public static object? Invoke (JavaObject? self, JClass cls, string name, string sig, object?[] args, bool isVirtual)
	{
		var start = isVirtual && self != null ? self.Class : cls;
		var m = start.Find (name, sig);
		if (m == null && name == "<init>" && sig == "()V")
			return null;
		if (m == null)
			throw Throw (start.Declares (name, sig) ? "java/lang/AbstractMethodError" : "java/lang/NoSuchMethodError", $"{start.DottedName}.{name}{sig}");
		if (m is Delegate d)
			return CallNative (d, self!, sig, args);
		var mi = (MethodInfo) m;
		if (!mi.IsStatic && self == null)
			throw Throw ("java/lang/NullPointerException", $"{name} on a null object");
		var ps = mi.GetParameters ();
		var conv = new object? [ps.Length];
		for (int i = 0; i < ps.Length; i++)
			conv [i] = FromJava (args [i], ps [i].ParameterType);
		return ToJava (mi.Invoke (mi.IsStatic ? null : self, BindingFlags.DoNotWrapExceptions, null, conv, null));
	}

	/// <summary>Calls a Java method by name the way Java code does (a virtual call); for Java-side code.</summary>
	public static object? Call (JavaObject self, string name, string sig, params object?[] args) =>
		Invoke (self ?? throw Throw ("java/lang/NullPointerException", name), self.Class, name, sig, args.Select (ToJava).ToArray (), true);

	/// <summary>The value as the C# parameter type wants it.</summary>
	public static object? FromJava (object? v, Type t)
	{
		if (t == typeof (string))
			return (v as JString)?.Value;
		if (v != null && t.IsPrimitive && v.GetType () != t)
			return Convert.ChangeType (v, t);
		if (v != null && !t.IsInstanceOfType (v))
			throw Throw ("java/lang/ClassCastException", $"{(v as JavaObject)?.Class.DottedName ?? v.GetType ().Name} cannot be cast to {t.Name}");
		return v;
	}

	static object? CallNative (Delegate d, JavaObject self, string sig, object?[] args)
	{
		var (types, ret) = ParseSig (sig);
		var ps = d.Method.GetParameters ();
		var call = new object? [types.Length + 2];
		var locals = new List<IntPtr> ();
		call [0] = IntPtr.Zero;
		locals.Add ((IntPtr) (call [1] = Ref (self)));
		for (int i = 0; i < types.Length; i++) {
			if (types [i] [0] is 'L' or '[')
				locals.Add ((IntPtr) (call [i + 2] = Ref ((JavaObject?) ToJava (args [i]))));
			else
				call [i + 2] = Convert.ChangeType (args [i], ps [i + 2].ParameterType);
		}
		try {
			var r = d.Method.Invoke (d.Target, BindingFlags.DoNotWrapExceptions, null, call, null);
			if (ret [0] is 'L' or '[') {
				var h = (IntPtr) r!;
				var o = Deref (h);
				Delete (h);
				return o;
			}
			return r;
		} catch (JavaThrow) {
			throw;
		} catch (Exception e) {
			throw new JavaThrow (ThrowableOf (e));
		} finally {
			locals.ForEach (Delete);
		}
	}

	/// <summary>The Java throwable for a managed exception: its own peer object, or a proxy that carries it.</summary>
	static JThrowable ThrowableOf (Exception e)
	{
		if (e is IJavaObject jo && Deref (jo.Handle) is JThrowable t)
			return t;
		var p = (JThrowable) Alloc (FindClass ("mono/android/JavaProxyThrowable"));
		p.Message = e.GetType ().FullName + ": " + e.Message;
		p.Proxy = e;
		return p;
	}

	/// <summary>Runs a JNI call; a Java exception leaving it is thrown in C# as its managed peer (or the managed exception it carries).</summary>
	internal static T Guard<T> (Func<T> call)
	{
		try {
			return call ();
		} catch (JavaThrow t) {
			if (t.Throwable.Proxy != null)
				ExceptionDispatchInfo.Throw (t.Throwable.Proxy);
			throw (Exception) Java.Lang.Object.GetObject (Ref (t.Throwable), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable))!;
		}
	}

	// ---- managed peers ----
	internal static void Bind (IntPtr h, IJavaObject peer)
	{
		var o = Deref (h)!;
		o.Peer ??= peer;
	}

	internal static void Unbind (IntPtr h, IJavaObject peer)
	{
		if (refs.TryGetValue (h, out var o) && o.Peer == peer)
			o.Peer = null;
	}

	/// <summary>The managed type that wraps an object of the class as <paramref name="target"/>: its bound type, else the target, an abstract one through its Invoker.</summary>
	internal static Type PeerType (JClass c, Type target)
	{
		for (var k = c; k != null; k = k.Super)
			foreach (var t in k.Managed != null ? [k.Managed] : Bindings (k.Name))
				if (target.IsAssignableFrom (t))
					return Concrete (t);
		return Concrete (target);
	}

	static Type Concrete (Type t) => !t.IsAbstract ? t
		: t.Assembly.GetType (t.FullName + "Invoker") ?? throw new InvalidOperationException ($"No Invoker for abstract type {t.FullName}");

	// ---- managed overrides and interface implementations reached from Java ----
	/// <summary>The [Register] members of a managed type: methods, constructors and property accessors.</summary>
	internal static IEnumerable<RegisterAttribute> Registered (Type t)
	{
		const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
		return t.GetMembers (all).SelectMany (m => m.GetCustomAttributes<RegisterAttribute> (false)
			.Concat (m is PropertyInfo p ? p.GetAccessors (true).SelectMany (a => a.GetCustomAttributes<RegisterAttribute> (false)) : []));
	}

	/// <summary>The delegate a [Register] connector gives for a Java method that the managed type implements or overrides.</summary>
	internal static Delegate? Connector (Type managed, string name, string sig)
	{
		const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
		foreach (var i in managed.GetInterfaces ().Where (i => i.IsDefined (typeof (RegisterAttribute), false)))
			foreach (var r in Registered (i))
				if (r.Name == name && r.Signature == sig && !string.IsNullOrEmpty (r.Connector))
					return Handler (r.Connector!, i);
		for (var b = managed.BaseType; b != null; b = b.BaseType) {
			if (b.GetCustomAttribute<RegisterAttribute> (false) is not { DoNotGenerateAcw: true })
				continue;
			foreach (var m in b.GetMembers (all)) {
				var accessors = m is PropertyInfo p ? p.GetAccessors (true) : m is MethodInfo mi ? [mi] : [];
				foreach (var a in accessors) {
					var r = a.GetCustomAttribute<RegisterAttribute> (false) ?? m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != sig || string.IsNullOrEmpty (r.Connector))
						continue;
					var impl = managed.GetMethod (a.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, a.GetParameters ().Select (x => x.ParameterType).ToArray ());
					if (impl != null && impl.DeclaringType != b && impl.DeclaringType!.GetCustomAttribute<RegisterAttribute> (false) is not { DoNotGenerateAcw: true })
						return Handler (r.Connector!, b);
				}
			}
		}
		return null;
	}

	static Delegate Handler (string connector, Type declaring)
	{
		var parts = connector.Split (':', 2);
		var type = parts.Length > 1 ? Type.GetType (parts [1], true)! : declaring;
		var get = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
			?? throw new MissingMethodException (type.FullName, parts [0]);
		return (Delegate) get.Invoke (null, null)!;
	}

	// ---- fields ----
	public static MemberInfo FindField (JClass c, string name, string sig, bool isStatic)
	{
		for (var k = c; k != null; k = k.Super) {
			var f = k.Impl?.GetMembers (BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.DeclaredOnly)
				.FirstOrDefault (m => m is FieldInfo or PropertyInfo && m.GetCustomAttribute<JavaAttribute> () is { } a && a.Name == name && a.Signature == sig);
			if (f != null)
				return f;
		}
		throw Throw ("java/lang/NoSuchFieldError", $"{c.DottedName}.{name} {sig}");
	}

	public static object? GetField (MemberInfo f, JavaObject? self) =>
		ToJava (f is FieldInfo fi ? fi.GetValue (self) : ((PropertyInfo) f).GetValue (self));

	public static void SetField (MemberInfo f, JavaObject? self, object? value)
	{
		if (f is FieldInfo fi)
			fi.SetValue (self, FromJava (value, fi.FieldType));
		else
			((PropertyInfo) f).SetValue (self, FromJava (value, ((PropertyInfo) f).PropertyType));
	}
}
