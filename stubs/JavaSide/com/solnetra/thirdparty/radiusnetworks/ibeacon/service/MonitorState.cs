// Stands in for the SDK's monitoring state of a region (com.solnetra.thirdparty.radiusnetworks.ibeacon.service.MonitorState): inside while matching beacons keep being seen.
using JavaVm;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/MonitorState")]
public sealed class MonitorState : JavaObject
{
	/// <summary>How long a region stays inside after a matching beacon was last seen.</summary>
	[Java ("INSIDE_EXPIRATION_MILLIS", "J")] public static long InsideExpirationMillis = 10000;
	Callback? callback;
	bool inside;
	long lastSeen;

	internal static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	bool Expired => Now - lastSeen > InsideExpirationMillis;

	[Java ("<init>", "(" + Callback.Sig + ")V")] public void Init (Callback? callback) => this.callback = callback;
	[Java ("getCallback", "()" + Callback.Sig)] public Callback? GetCallback () => callback;

	/// <summary>A matching beacon is seen now; true when that newly puts the region inside.</summary>
	[Java ("markInside", "()Z")]
	public bool MarkInside ()
	{
		lastSeen = Now;
		if (inside)
			return false;
		return inside = true;
	}

	[Java ("isInside", "()Z")] public bool IsInside () => inside && !Expired;

	/// <summary>True once, when the region was inside and no matching beacon has been seen for INSIDE_EXPIRATION_MILLIS: it is outside from then on.</summary>
	[Java ("isNewlyOutside", "()Z")]
	public bool IsNewlyOutside ()
	{
		if (!inside || !Expired)
			return false;
		inside = false;
		return true;
	}
}
