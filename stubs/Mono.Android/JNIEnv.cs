// Stands in for Xamarin.Android's Android.Runtime JNI layer (JNIEnv, JValue, Register, handle ownership, peers, Java collections) over the VM stand-in.
using System.Reflection;
using System.Runtime.InteropServices;
using JavaVm;

namespace Android.Runtime;

public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

public interface IJavaObject : IDisposable
{
	IntPtr Handle { get; }
}

[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
	public RegisterAttribute (string name) => Name = name;
	public RegisterAttribute (string name, string signature, string connector) : this (name) => (Signature, Connector) = (signature, connector);
	public string Name { get; }
	public string? Signature { get; set; }
	public string? Connector { get; set; }
	public bool DoNotGenerateAcw { get; set; }
}

[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
public sealed class GeneratedEnumAttribute : Attribute { }

[StructLayout (LayoutKind.Explicit)]
public struct JValue
{
	[FieldOffset (0)] internal bool z;
	[FieldOffset (0)] internal sbyte b;
	[FieldOffset (0)] internal char c;
	[FieldOffset (0)] internal short s;
	[FieldOffset (0)] internal int i;
	[FieldOffset (0)] internal long j;
	[FieldOffset (0)] internal float f;
	[FieldOffset (0)] internal double d;
	[FieldOffset (0)] internal IntPtr l;

	public JValue (bool value) : this () => z = value;
	public JValue (sbyte value) : this () => b = value;
	public JValue (char value) : this () => c = value;
	public JValue (short value) : this () => s = value;
	public JValue (int value) : this () => i = value;
	public JValue (long value) : this () => j = value;
	public JValue (float value) : this () => f = value;
	public JValue (double value) : this () => d = value;
	public JValue (IntPtr value) : this () => l = value;
	public JValue (IJavaObject? value) : this () => l = value?.Handle ?? IntPtr.Zero;

	internal object? Value (string type) => type [0] switch {
		'Z' => z, 'B' => b, 'C' => c, 'S' => s, 'I' => i, 'J' => j, 'F' => f, 'D' => d, _ => Jvm.Deref (l),
	};
}

public static class JNINativeWrapper
{
	/// <summary>
	/// Returns the delegate unchanged, whereas Xamarin.Android wraps it so that a managed exception
	/// thrown inside a Java callback is caught and passed to the Java side instead of escaping.
	/// </summary>
	public static Delegate CreateDelegate (Delegate dlg) => dlg;
}

/// <summary>The JNI calls the binding makes.</summary>
public static unsafe class JNIEnv
{
	sealed record MethodRef (JClass Class, string Name, string Sig);
	sealed record FieldRef (MemberInfo Member);
	static readonly List<object> ids = [null!];

	/// <summary>
	/// Each call appends a new entry and returns a new ID, even for a method or field already
	/// looked up, whereas a JVM gives the same ID for the same member. Slot 0 holds null, so IDs
	/// start at 16 (1 &lt;&lt; 4) and are never zero.
	/// </summary>
	static IntPtr Id (object o) { lock (ids) { ids.Add (o); return (IntPtr) ((ids.Count - 1) << 4); } }
	static T Of<T> (IntPtr id) { lock (ids) return (T) ids [(int) id >> 4]; }
	static JClass Cls (IntPtr h) => (JClass) (Jvm.Deref (h) ?? throw new ArgumentNullException ("jclass"));
	static JavaObject? Obj (IntPtr h) => Jvm.Deref (h);

	// ---- references ----
	public static IntPtr NewGlobalRef (IntPtr jobject) => Jvm.Ref (Obj (jobject));
	/// <summary>
	/// Local and global references are both made by Jvm.Ref and both freed by Jvm.Delete, so this
	/// stub does not keep the difference between the two kinds that JNI keeps.
	/// </summary>
	public static IntPtr NewLocalRef (IntPtr jobject) => Jvm.Ref (Obj (jobject));
	public static void DeleteGlobalRef (IntPtr jobject) => Jvm.Delete (jobject);
	public static void DeleteLocalRef (IntPtr jobject) => Jvm.Delete (jobject);
	public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

	internal static void Release (IntPtr h, JniHandleOwnership transfer)
	{
		if (transfer != JniHandleOwnership.DoNotTransfer)
			Jvm.Delete (h);
	}

	// ---- classes ----
	public static IntPtr FindClass (string classname) => Jvm.Guard (() => Jvm.Ref (Jvm.FindClass (classname)));

	public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
	{
		if (cachedJniClassHandle == IntPtr.Zero)
			cachedJniClassHandle = FindClass (className);
		return cachedJniClassHandle;
	}

	public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.Ref (Obj (jobject)!.Class);
	/// <summary>
	/// A handle whose object is null gives false here, whereas JNI's IsInstanceOf returns true for
	/// a null object, since null can be cast to any class.
	/// </summary>
	public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Obj (obj)?.Class.IsAssignableTo (Cls (clazz)) ?? false;
	public static string? GetClassNameFromInstance (IntPtr jobject) => Obj (jobject)?.Class.DottedName;
	public static string GetJniName (Type type) => Jvm.ClassFor (type).Name;

	// ---- method and field IDs ----
	public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.Guard (() => {
		var c = Cls (kls);
		// A constructor name passes unchecked here, while JNI's GetMethodID also throws
		// NoSuchMethodError for a constructor signature the class lacks.
		if (!c.Declares (name, signature) && name != "<init>")
			throw Jvm.Throw ("java/lang/NoSuchMethodError", $"{c.DottedName}.{name}{signature}");
		return Id (new MethodRef (c, name, signature));
	});

	public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string jniSignature) => Jvm.Guard (() => {
		var c = Cls (jclass);
		if (c.Find (name, jniSignature) is not MethodInfo { IsStatic: true })
			throw Jvm.Throw ("java/lang/NoSuchMethodError", $"static {c.DottedName}.{name}{jniSignature}");
		return Id (new MethodRef (c, name, jniSignature));
	});

	public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => Jvm.Guard (() => Id (new FieldRef (Jvm.FindField (Cls (jclass), name, sig, false))));
	public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Jvm.Guard (() => Id (new FieldRef (Jvm.FindField (Cls (jclass), name, sig, true))));

	// ---- calls ----
	static object?[] Args (string sig, JValue* p)
	{
		var types = Jvm.ParseSig (sig).args;
		if (p == null && types.Length > 0)
			throw new ArgumentException ($"{sig} takes {types.Length} arguments; none were given.");
		var r = new object? [types.Length];
		for (int i = 0; i < types.Length; i++)
			r [i] = p [i].Value (types [i]);
		return r;
	}

	static object? Call (IntPtr self, IntPtr cls, IntPtr id, JValue* p, bool isVirtual)
	{
		var m = Of<MethodRef> (id);
		var args = Args (m.Sig, p);
		var o = Obj (self);
		var start = cls == IntPtr.Zero ? m.Class : Cls (cls);
		return Jvm.Guard (() => Jvm.Invoke (o, start, m.Name, m.Sig, args, isVirtual));
	}

	static IntPtr L (object? r) => Jvm.Ref ((JavaObject?) r);

	public static void CallVoidMethod (IntPtr o, IntPtr m, JValue* a) => Call (o, 0, m, a, true);
	public static void CallVoidMethod (IntPtr o, IntPtr m, params JValue[] a) { fixed (JValue* p = a) CallVoidMethod (o, m, p); }
	public static IntPtr CallObjectMethod (IntPtr o, IntPtr m, JValue* a) => L (Call (o, 0, m, a, true));
	public static IntPtr CallObjectMethod (IntPtr o, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallObjectMethod (o, m, p); }
	public static bool CallBooleanMethod (IntPtr o, IntPtr m, JValue* a) => (bool) Call (o, 0, m, a, true)!;
	public static bool CallBooleanMethod (IntPtr o, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallBooleanMethod (o, m, p); }
	public static int CallIntMethod (IntPtr o, IntPtr m, JValue* a) => (int) Call (o, 0, m, a, true)!;
	public static int CallIntMethod (IntPtr o, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallIntMethod (o, m, p); }
	public static long CallLongMethod (IntPtr o, IntPtr m, JValue* a) => (long) Call (o, 0, m, a, true)!;
	public static long CallLongMethod (IntPtr o, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallLongMethod (o, m, p); }
	public static double CallDoubleMethod (IntPtr o, IntPtr m, JValue* a) => (double) Call (o, 0, m, a, true)!;
	public static double CallDoubleMethod (IntPtr o, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallDoubleMethod (o, m, p); }

	public static void CallNonvirtualVoidMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => Call (o, c, m, a, false);
	public static void CallNonvirtualVoidMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) CallNonvirtualVoidMethod (o, c, m, p); }
	public static IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => L (Call (o, c, m, a, false));
	public static IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallNonvirtualObjectMethod (o, c, m, p); }
	public static bool CallNonvirtualBooleanMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => (bool) Call (o, c, m, a, false)!;
	public static bool CallNonvirtualBooleanMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallNonvirtualBooleanMethod (o, c, m, p); }
	public static int CallNonvirtualIntMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => (int) Call (o, c, m, a, false)!;
	public static int CallNonvirtualIntMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallNonvirtualIntMethod (o, c, m, p); }
	public static long CallNonvirtualLongMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => (long) Call (o, c, m, a, false)!;
	public static long CallNonvirtualLongMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallNonvirtualLongMethod (o, c, m, p); }
	public static double CallNonvirtualDoubleMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => (double) Call (o, c, m, a, false)!;
	public static double CallNonvirtualDoubleMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallNonvirtualDoubleMethod (o, c, m, p); }

	public static void CallStaticVoidMethod (IntPtr c, IntPtr m, JValue* a) => Call (0, c, m, a, false);
	public static void CallStaticVoidMethod (IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) CallStaticVoidMethod (c, m, p); }
	public static IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m, JValue* a) => L (Call (0, c, m, a, false));
	public static IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallStaticObjectMethod (c, m, p); }
	public static bool CallStaticBooleanMethod (IntPtr c, IntPtr m, JValue* a) => (bool) Call (0, c, m, a, false)!;
	public static bool CallStaticBooleanMethod (IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallStaticBooleanMethod (c, m, p); }
	public static int CallStaticIntMethod (IntPtr c, IntPtr m, JValue* a) => (int) Call (0, c, m, a, false)!;
	public static int CallStaticIntMethod (IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallStaticIntMethod (c, m, p); }
	public static long CallStaticLongMethod (IntPtr c, IntPtr m, JValue* a) => (long) Call (0, c, m, a, false)!;
	public static long CallStaticLongMethod (IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallStaticLongMethod (c, m, p); }
	public static double CallStaticDoubleMethod (IntPtr c, IntPtr m, JValue* a) => (double) Call (0, c, m, a, false)!;
	public static double CallStaticDoubleMethod (IntPtr c, IntPtr m, params JValue[] a) { fixed (JValue* p = a) return CallStaticDoubleMethod (c, m, p); }

	// ---- object creation ----
	public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) =>
		Jvm.Guard (() => Jvm.Ref (Jvm.Alloc (Jvm.ClassFor (type), true)));
	public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => StartCreateInstance (type, jniCtorSignature, (JValue*) null);
	public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) =>
		Jvm.Guard (() => Jvm.Ref (Jvm.Alloc (Jvm.FindClass (jniClassName), true)));
	public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
		Jvm.Guard (() => Jvm.Ref (Jvm.Alloc (Cls (jclass))));
	public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => StartCreateInstance (jclass, constructorId, (JValue*) null);

	public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
	{
		var o = Obj (instance)!;
		var args = Args (jniCtorSignature, constructorParameters);
		Jvm.Guard (() => Jvm.Invoke (o, o.Class, "<init>", jniCtorSignature, args, false));
	}
	public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) FinishCreateInstance (instance, jniCtorSignature, p); }
	public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Call (instance, jclass, constructorId, constructorParameters, false);
	public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) FinishCreateInstance (instance, jclass, constructorId, p); }

	/// <summary>Java's <c>new</c>: allocates and constructs an object of the class.</summary>
	public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
	{
		var m = Of<MethodRef> (jmethod);
		object?[] args;
		fixed (JValue* p = parms) args = Args (m.Sig, p);
		return Jvm.Guard (() => Jvm.Ref (Jvm.New (Cls (jclass), m.Sig, args)));
	}

	// ---- fields ----
	static object? Get (IntPtr o, IntPtr id) => Jvm.Guard (() => Jvm.GetField (Of<FieldRef> (id).Member, Obj (o)));
	static void Set (IntPtr o, IntPtr id, object? v) => Jvm.Guard (() => { Jvm.SetField (Of<FieldRef> (id).Member, Obj (o), v); return 0; });

	public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => L (Get (0, jfieldID));
	public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => (bool) Get (0, jfieldID)!;
	public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => (int) Get (0, jfieldID)!;
	public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) => (long) Get (0, jfieldID)!;
	public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) => Set (0, jfieldID, val);
	public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => Set (0, jfieldID, val);
	public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) => Set (0, jfieldID, val);
	public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Set (0, jfieldID, Obj (val));
	public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => L (Get (jobject, jfieldID));
	public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => (bool) Get (jobject, jfieldID)!;
	public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => (int) Get (jobject, jfieldID)!;
	public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => Set (jobject, jfieldID, val);
	public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Set (jobject, jfieldID, val);
	public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Set (jobject, jfieldID, Obj (val));

	// ---- strings and arrays ----
	public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Jvm.Ref (new JString (text));

	public static string? GetString (IntPtr value, JniHandleOwnership transfer)
	{
		var s = Obj (value);
		Release (value, transfer);
		return s?.ToJavaString ();
	}

	static string ElementSig (Type t) => t == typeof (bool) ? "Z" : t == typeof (byte) || t == typeof (sbyte) ? "B" : t == typeof (char) ? "C"
		: t == typeof (short) ? "S" : t == typeof (int) ? "I" : t == typeof (long) ? "J" : t == typeof (float) ? "F" : t == typeof (double) ? "D"
		: t == typeof (string) ? "Ljava/lang/String;" : "L" + Jvm.ClassFor (t).Name + ";";

	static object? ToJava (object? v) => v is IJavaObject j ? Obj (j.Handle) : Jvm.ToJava (v);

	static object? ToManaged (object? v, Type t) =>
		t.IsPrimitive || t == typeof (string) ? Jvm.FromJava (v, t) : Java.Lang.Object.GetObject (Jvm.Ref ((JavaObject?) v), JniHandleOwnership.TransferLocalRef, t);

	public static IntPtr NewArray<T> (T[]? array)
	{
		if (array == null)
			return IntPtr.Zero;
		var t = typeof (T);
		Array data = t.IsPrimitive ? (Array) array.Clone () : array.Select (x => (JavaObject?) ToJava (x)).ToArray ();
		return Jvm.Ref (Jvm.NewArray (ElementSig (t), data));
	}

	public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
	{
		if (Obj (array_ptr) is not JArray a)
			return null;
		var r = Array.CreateInstance (element_type, a.Data.Length);
		for (int i = 0; i < r.Length; i++)
			r.SetValue (ToManaged (a.Data.GetValue (i), element_type), i);
		Release (array_ptr, transfer);
		return r;
	}

	public static T[]? GetArray<T> (IntPtr array_ptr) => (T[]?) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

	public static void CopyArray<T> (IntPtr src, T[] dest)
	{
		var a = (JArray) Obj (src)!;
		// Copies only as many elements as both arrays hold, so a length mismatch passes silently.
		// Xamarin.Android instead copies dest.Length elements and fails with
		// ArrayIndexOutOfBoundsException when the Java array is shorter.
		for (int i = 0; i < dest.Length && i < a.Data.Length; i++)
			dest [i] = (T) ToManaged (a.Data.GetValue (i), typeof (T))!;
	}

	public static void CopyArray<T> (T[] src, IntPtr dest)
	{
		var a = (JArray) Obj (dest)!;
		// The same shortest-length rule applies in this direction, where Xamarin.Android writes
		// src.Length elements and fails on a shorter Java array.
		for (int i = 0; i < src.Length && i < a.Data.Length; i++)
			a.Data.SetValue (ToJava (src [i]), i);
	}
}

/// <summary>Conversions of CharSequence values.</summary>
public static class CharSequence
{
	public static IntPtr ToLocalJniHandle (string? value) => JNIEnv.NewString (value);
	public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => JNIEnv.ToLocalJniHandle (value);
}

/// <summary>A java.util.Collection seen as an ICollection.</summary>
public class JavaCollection<T> : Java.Lang.Object, ICollection<T>
{
	public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

	protected object? Call (string name, string sig, params object?[] args) =>
		Jvm.Guard (() => Jvm.Call (Jvm.Deref (Handle)!, name, sig, args));
	protected static object? ToJava (T item) => item is IJavaObject j ? Jvm.Deref (j.Handle) : Jvm.ToJava (item);
	protected static T FromJava (object? v) => typeof (T) == typeof (string) ? (T) (object) ((JString) v!).Value
		: (T) Java.Lang.Object.GetObject (Jvm.Ref ((JavaObject?) v), JniHandleOwnership.TransferLocalRef, typeof (T))!;

	public int Count => (int) Call ("size", "()I")!;
	public bool IsReadOnly => false;
	public void Add (T item) => Call ("add", "(Ljava/lang/Object;)Z", ToJava (item));
	public void Clear () => Call ("clear", "()V");
	public bool Contains (T item) => (bool) Call ("contains", "(Ljava/lang/Object;)Z", ToJava (item))!;
	public bool Remove (T item) => (bool) Call ("remove", "(Ljava/lang/Object;)Z", ToJava (item))!;
	public void CopyTo (T[] array, int arrayIndex) { foreach (var x in this) array [arrayIndex++] = x; }
	public IEnumerator<T> GetEnumerator () => ((JArray) Call ("toArray", "()[Ljava/lang/Object;")!).Data.Cast<object?> ().Select (FromJava).GetEnumerator ();
	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();

	public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
		handle == IntPtr.Zero ? null : new JavaCollection<T> (handle, transfer);

	public static IntPtr ToLocalJniHandle (ICollection<T>? items)
	{
		if (items == null)
			return IntPtr.Zero;
		if (items is IJavaObject j)
			return JNIEnv.NewLocalRef (j.Handle);
		var list = Jvm.Guard (() => Jvm.New (Jvm.FindClass ("java/util/ArrayList"), "()V"));
		foreach (var x in items)
			Jvm.Guard (() => Jvm.Call (list, "add", "(Ljava/lang/Object;)Z", ToJava (x)));
		return Jvm.Ref (list);
	}
}

/// <summary>A java.util.List seen as an IList.</summary>
public class JavaList<T> : JavaCollection<T>, IList<T>
{
	public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

	public T this [int index] {
		get => FromJava (Call ("get", "(I)Ljava/lang/Object;", index));
		set => Call ("set", "(ILjava/lang/Object;)Ljava/lang/Object;", index, ToJava (value));
	}
	public int IndexOf (T item) => (int) Call ("indexOf", "(Ljava/lang/Object;)I", ToJava (item))!;
	public void Insert (int index, T item) => Call ("add", "(ILjava/lang/Object;)V", index, ToJava (item));
	public void RemoveAt (int index) => Call ("remove", "(I)Ljava/lang/Object;", index);

	public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
		handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

	public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaCollection<T>.ToLocalJniHandle (items);
}

/// <summary>Binds managed peers to their Java objects' handles.</summary>
internal static class Peers
{
	internal static IntPtr Take (IntPtr value, JniHandleOwnership transfer, IJavaObject peer)
	{
		if (value == IntPtr.Zero)
			return IntPtr.Zero;
		var h = JNIEnv.NewGlobalRef (value);
		JNIEnv.Release (value, transfer);
		Jvm.Bind (h, peer);
		return h;
	}

	internal static void Release (ref IntPtr handle, IJavaObject peer)
	{
		if (handle == IntPtr.Zero)
			return;
		Jvm.Unbind (handle, peer);
		JNIEnv.DeleteGlobalRef (handle);
		handle = IntPtr.Zero;
	}
}
