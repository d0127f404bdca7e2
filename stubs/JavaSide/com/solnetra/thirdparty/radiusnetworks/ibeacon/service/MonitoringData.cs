// Stands in for the SDK's monitoring result (com.solnetra.thirdparty.radiusnetworks.ibeacon.service.MonitoringData): whether the device is inside a region, parcelable.
using JavaVm;
using JavaSide.Android.OS;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/MonitoringData", Interfaces = ["android/os/Parcelable"])]
public sealed class MonitoringData : JavaObject
{
	bool inside;
	Region? region;

	[Java ("CREATOR", "Landroid/os/Parcelable$Creator;")]
	public static readonly JavaObject Creator = new ParcelableCreator (p => {
		var d = new MonitoringData ();
		d.Init (p.ReadByte () == 1, (Region?) p.ReadParcelable (null));
		return d;
	});

	[Java ("<init>", "(ZLcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V")] public void Init (bool inside, Region? region) => (this.inside, this.region) = (inside, region);
	[Java ("isInside", "()Z")] public bool IsInside () => inside;
	[Java ("getRegion", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;")] public Region? GetRegion () => region;
	[Java ("describeContents", "()I")] public int DescribeContents () => 0;

	/// <summary>Inside as a byte (1 or 0), then the region as a parcelable.</summary>
	[Java ("writeToParcel", "(Landroid/os/Parcel;I)V")]
	public void WriteToParcel (Parcel p, int flags)
	{
		p.WriteByte ((sbyte) (inside ? 1 : 0));
		p.WriteParcelable (region, flags);
	}
}
