// Stands in for the SDK's beacon region (com.solnetra.thirdparty.radiusnetworks.ibeacon.Region): a unique id and the UUID, major and minor a beacon must have to be in it.
using JavaVm;
using JavaSide.Android.OS;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/Region", Interfaces = ["android/os/Parcelable"])]
public sealed class Region : JavaObject
{
	internal string UniqueId = "";
	string? proximityUuid;
	JInteger? major, minor;

	[Java ("CREATOR", "Landroid/os/Parcelable$Creator;")]
	public static readonly JavaObject Creator = new ParcelableCreator (p => {
		var r = new Region ();
		r.Init (p.ReadString ()!, p.ReadString (), p.ReadInt () is var j and >= 0 ? new JInteger (j) : null, p.ReadInt () is var n and >= 0 ? new JInteger (n) : null);
		return r;
	});

	[Java ("<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V")]
	public void Init (string uniqueId, string? proximityUuid, JInteger? major, JInteger? minor) => (UniqueId, this.proximityUuid, this.major, this.minor) = (uniqueId, proximityUuid, major, minor);

	/// <summary>A null UUID, major or minor matches any value; UUIDs match in any case.</summary>
	[Java ("matchesIBeacon", "(" + IBeacon.Sig + ")Z")]
	public bool MatchesIBeacon (IBeacon b) => (proximityUuid == null || string.Equals (proximityUuid, b.proximityUuid, StringComparison.OrdinalIgnoreCase))
		&& (major == null || major.Value == b.major) && (minor == null || minor.Value == b.minor);

	[Java ("describeContents", "()I")] public int DescribeContents () => 0;

	// A missing major or minor is written as -1: real ones are 0 to 65535.
	[Java ("writeToParcel", "(Landroid/os/Parcel;I)V")]
	public void WriteToParcel (Parcel p, int flags)
	{
		p.WriteString (UniqueId);
		p.WriteString (proximityUuid);
		p.WriteInt (major?.Value ?? -1);
		p.WriteInt (minor?.Value ?? -1);
	}

	// Regions are told apart by their unique id.
	public override bool JavaEquals (JavaObject? other) => other is Region r && r.UniqueId == UniqueId;
	public override int JavaHashCode () => UniqueId.GetHashCode ();
	public override string ToJavaString () => $"{UniqueId} [{proximityUuid ?? "any"} {major?.Value.ToString () ?? "any"}/{minor?.Value.ToString () ?? "any"}]";
}
