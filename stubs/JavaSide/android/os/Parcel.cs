// Stands in for Android's android.os.Parcel and the Parcelable CREATOR objects: values written in order and read back from the data position.
using JavaVm;

namespace JavaSide.Android.OS;

[JavaClass ("android/os/Parcel")]
public sealed class Parcel : JavaObject
{
	readonly List<object?> values = new ();
	int position;

	[Java ("obtain", "()Landroid/os/Parcel;")] public static Parcel Obtain () => new ();
	[Java ("dataSize", "()I")] public int DataSize () => values.Count;
	[Java ("setDataPosition", "(I)V")] public void SetDataPosition (int pos) => position = pos;

	void Write (object? v)
	{
		if (position < values.Count)
			values [position] = v;
		else
			values.Add (v);
		position++;
	}

	// Reading past the end gives zero or null, as Android's does.
	T? Read<T> () => position < values.Count ? (T?) values [position++] : default;

	[Java ("writeByte", "(B)V")] public void WriteByte (sbyte v) => Write (v);
	[Java ("readByte", "()B")] public sbyte ReadByte () => Read<sbyte> ();
	[Java ("writeInt", "(I)V")] public void WriteInt (int v) => Write (v);
	[Java ("readInt", "()I")] public int ReadInt () => Read<int> ();
	[Java ("writeString", "(Ljava/lang/String;)V")] public void WriteString (string? v) => Write (v);
	[Java ("readString", "()Ljava/lang/String;")] public string? ReadString () => Read<string> ();

	/// <summary>The object's class name, then what its writeToParcel writes.</summary>
	[Java ("writeParcelable", "(Landroid/os/Parcelable;I)V")]
	public void WriteParcelable (JavaObject? p, int flags)
	{
		WriteString (p?.Class.Name);
		if (p != null)
			Jvm.Call (p, "writeToParcel", "(Landroid/os/Parcel;I)V", this, flags);
	}

	/// <summary>Made again by the CREATOR of the class named before it.</summary>
	[Java ("readParcelable", "(Ljava/lang/ClassLoader;)Landroid/os/Parcelable;")]
	public JavaObject? ReadParcelable (JavaObject? loader) => ReadString () is not { } name ? null
		: (JavaObject?) Jvm.Call ((JavaObject) Jvm.GetField (Jvm.FindField (Jvm.FindClass (name), "CREATOR", "Landroid/os/Parcelable$Creator;", true), null)!,
			"createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", this);
}

/// <summary>A Parcelable class's CREATOR.</summary>
[JavaClass ("android/os/ParcelableCreator", Interfaces = ["android/os/Parcelable$Creator"])]
public sealed class ParcelableCreator (Func<Parcel, JavaObject> create) : JavaObject
{
	[Java ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;")] public JavaObject CreateFromParcel (Parcel source) => create (source);
}
