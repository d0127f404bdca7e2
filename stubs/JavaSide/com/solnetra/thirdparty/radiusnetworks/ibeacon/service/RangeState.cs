// Stands in for the SDK's ranging state of a region (com.solnetra.thirdparty.radiusnetworks.ibeacon.service.RangeState): the beacons in range and their measurements, scan by scan.
using JavaVm;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangeState")]
public sealed class RangeState : JavaObject
{
	Callback? callback;
	readonly List<RangedIBeacon> beacons = new ();

	[Java ("<init>", "(" + Callback.Sig + ")V")] public void Init (Callback? callback) => this.callback = callback;
	[Java ("getCallback", "()" + Callback.Sig)] public Callback? GetCallback () => callback;

	/// <summary>A beacon seen in this scan: a new one starts being ranged, a known one gets its RSSI as a new measurement.</summary>
	[Java ("addIBeacon", "(" + IBeacon.Sig + ")V")]
	public void AddIBeacon (IBeacon beacon)
	{
		lock (beacons) {
			if (beacons.Find (r => r.JavaEquals (beacon)) is { } known) {
				known.AddMeasurement (new JInteger (beacon.rssi));
				return;
			}
			var ranged = new RangedIBeacon ();
			ranged.Init (beacon);
			beacons.Add (ranged);
		}
	}

	/// <summary>Ends a scan: beacons seen in it commit their measurements (and are untracked until seen again); one not seen stays while it has
	/// measurements that have not expired and is dropped after. Gives the beacons in range.</summary>
	[Java ("finalizeIBeacons", "()Ljava/util/Collection;")]
	public JArrayList FinalizeIBeacons ()
	{
		var inRange = new JArrayList ();
		lock (beacons) {
			foreach (var r in beacons.ToArray ()) {
				if (r.IsTracked ()) {
					r.CommitMeasurements ();
					r.SetTracked (false);
				} else if (r.NoMeasurementsAvailable ()) {
					beacons.Remove (r);
					continue;
				}
				inRange.Add (r);
			}
		}
		return inRange;
	}
}
