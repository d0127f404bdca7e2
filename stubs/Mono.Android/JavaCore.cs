// Stands in for the Java class library classes the binding passes around: boxed numbers, enums and java.util.ArrayList (Java side).
using JavaVm;

namespace JavaVm;

[JavaClass ("java/lang/Integer", Super = "java/lang/Number", Interfaces = ["java/lang/Comparable"])]
public sealed class JInteger (int value) : JavaObject
{
	public JInteger () : this (0) { }
	public int Value { get; private set; } = value;
	[Java ("<init>", "(I)V")] public void Init (int v) => Value = v;
	[Java ("intValue", "()I")] public int IntValue () => Value;
	public override string ToJavaString () => Value.ToString ();
	public override bool JavaEquals (JavaObject? other) => other is JInteger i && i.Value == Value;
	public override int JavaHashCode () => Value;
}

[JavaClass ("java/lang/Double", Super = "java/lang/Number", Interfaces = ["java/lang/Comparable"])]
public sealed class JDouble (double value) : JavaObject
{
	public JDouble () : this (0) { }
	public double Value { get; private set; } = value;
	[Java ("<init>", "(D)V")] public void Init (double v) => Value = v;
	[Java ("doubleValue", "()D")] public double DoubleValue () => Value;
	/// <summary>
	/// .NET formatting writes 1.0 as "1" where Java's Double.toString writes "1.0", so the text can
	/// differ from java.lang.Double.
	/// </summary>
	public override string ToJavaString () => Value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	/// <summary>
	/// double.Equals treats 0.0 and -0.0 as equal, unlike Java's Double.equals, which tells them
	/// apart. This stub also has no hashCode override, so equal values keep identity hash codes,
	/// where java.lang.Double hashes the value's bits.
	/// </summary>
	public override bool JavaEquals (JavaObject? other) => other is JDouble d && d.Value.Equals (Value);
}

/// <summary>java.lang.Enum; a Java-side enum derives from it and lists its constants with <see cref="Make"/>.</summary>
[JavaClass ("java/lang/Enum", Interfaces = ["java/lang/Comparable", "java/io/Serializable"], Abstract = true)]
public class JEnum : JavaObject
{
	public string Name { get; private set; } = "";
	public int Ordinal { get; private set; }

	[Java ("name", "()Ljava/lang/String;")] public string GetName () => Name;
	[Java ("ordinal", "()I")] public int GetOrdinal () => Ordinal;
	[Java ("compareTo", "(Ljava/lang/Object;)I")] public int CompareTo (JavaObject other) => Ordinal - ((JEnum) other).Ordinal;
	public override string ToJavaString () => Name;

	public static T[] Make<T> (params string[] names) where T : JEnum, new () =>
		names.Select ((n, i) => new T { Name = n, Ordinal = i }).ToArray ();

	/// <summary>valueOf(String): the constant of that exact name.</summary>
	public static T ValueOf<T> (T[] values, string? name) where T : JEnum =>
		name == null ? throw Jvm.Throw ("java/lang/NullPointerException", "Name is null")
		: values.FirstOrDefault (v => v.Name == name) ?? throw Jvm.Throw ("java/lang/IllegalArgumentException",
			$"No enum constant {Jvm.ClassOfImpl (typeof (T)).DottedName.Replace ('$', '.')}.{name}");

	/// <summary>values(): a new array of the constants.</summary>
	public static JArray Values<T> (T[] values) where T : JEnum =>
		Jvm.NewArray ("L" + Jvm.ClassOfImpl (typeof (T)).Name + ";", values.Cast<JavaObject> ().ToArray ());
}

[JavaClass ("java/util/ArrayList", Interfaces = ["java/util/List", "java/util/Collection"])]
public sealed class JArrayList : JavaObject
{
	public List<JavaObject?> Items { get; } = new ();

	static bool Same (JavaObject? a, JavaObject? b) => a == null ? b == null : (bool) Jvm.Call (a, "equals", "(Ljava/lang/Object;)Z", b)!;
	JavaObject? At (int i) => i >= 0 && i < Items.Count ? Items [i] : throw Jvm.Throw ("java/lang/IndexOutOfBoundsException", $"Index: {i}, Size: {Items.Count}");

	[Java ("size", "()I")] public int Size () => Items.Count;
	[Java ("get", "(I)Ljava/lang/Object;")] public JavaObject? Get (int i) => At (i);
	[Java ("set", "(ILjava/lang/Object;)Ljava/lang/Object;")] public JavaObject? Set (int i, JavaObject? o) { var old = At (i); Items [i] = o; return old; }
	[Java ("add", "(Ljava/lang/Object;)Z")] public bool Add (JavaObject? o) { Items.Add (o); return true; }
	/// <summary>
	/// An index outside 0..size throws .NET's ArgumentOutOfRangeException here, not the Java
	/// IndexOutOfBoundsException that ArrayList.add throws.
	/// </summary>
	[Java ("add", "(ILjava/lang/Object;)V")] public void Add (int i, JavaObject? o) => Items.Insert (i, o);
	[Java ("remove", "(I)Ljava/lang/Object;")] public JavaObject? RemoveAt (int i) { var old = At (i); Items.RemoveAt (i); return old; }
	[Java ("remove", "(Ljava/lang/Object;)Z")] public bool Remove (JavaObject? o) { int i = IndexOf (o); if (i >= 0) Items.RemoveAt (i); return i >= 0; }
	[Java ("indexOf", "(Ljava/lang/Object;)I")] public int IndexOf (JavaObject? o) => Items.FindIndex (x => Same (o, x));
	[Java ("contains", "(Ljava/lang/Object;)Z")] public bool Contains (JavaObject? o) => IndexOf (o) >= 0;
	[Java ("clear", "()V")] public void Clear () => Items.Clear ();
	[Java ("toArray", "()[Ljava/lang/Object;")] public JArray ToArray () => Jvm.NewArray ("Ljava/lang/Object;", Items.ToArray ());
	public override string ToJavaString () => "[" + string.Join (", ", Items.Select (x => x == null ? "null" : ((JString) Jvm.Call (x, "toString", "()Ljava/lang/String;")!).Value)) + "]";
}
