// Stands in for the SDK's ranged beacon (com.solnetra.thirdparty.radiusnetworks.ibeacon.service.RangedIBeacon and its Measurement): a beacon with its recent RSSI measurements and their running average.
using JavaVm;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon", Super = "com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon")]
public sealed class RangedIBeacon : IBeacon
{
	[Java ("DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS", "J")] public static long DefaultSampleExpirationMilliseconds = 20000;
	static long sampleExpirationMilliseconds = DefaultSampleExpirationMilliseconds;
	bool tracked = true;
	readonly List<Measurement> measurements = new ();

	static bool Expired (Measurement m) => MonitorState.Now - m.Timestamp > sampleExpirationMilliseconds;

	/// <summary>The beacon's values, with its RSSI as the first measurement.</summary>
	[Java ("<init>", "(" + Sig + ")V")]
	public new void Init (IBeacon beacon)
	{
		base.Init (beacon);
		Jvm.Call (this, "addMeasurement", "(Ljava/lang/Integer;)V", new JInteger (rssi));
	}

	[Java ("isTracked", "()Z")] public bool IsTracked () => tracked;
	[Java ("setTracked", "(Z)V")] public void SetTracked (bool tracked) => this.tracked = tracked;

	/// <summary>An RSSI reading taken now: it is the beacon's RSSI, and the beacon is tracked.</summary>
	[Java ("addMeasurement", "(Ljava/lang/Integer;)V")]
	public void AddMeasurement (JInteger rssi)
	{
		this.rssi = rssi.Value;
		tracked = true;
		Jvm.Call (this, "addRangeMeasurement", "(Ljava/lang/Integer;)V", rssi);
	}

	[Java ("addRangeMeasurement", "(Ljava/lang/Integer;)V")]
	protected void AddRangeMeasurement (JInteger rssi)
	{
		var m = new Measurement ();
		m.Init (rssi, MonitorState.Now);
		lock (measurements)
			measurements.Add (m);
	}

	/// <summary>Drops expired measurements; the running average RSSI becomes the mean of the rest, leaving out the highest and lowest tenth, and the accuracy and proximity follow it.</summary>
	[Java ("commitMeasurements", "()V")]
	public void CommitMeasurements ()
	{
		lock (measurements) {
			measurements.RemoveAll (Expired);
			if (measurements.Count == 0)
				return;
			var sorted = measurements.ToList ();
			sorted.Sort ((a, b) => a.CompareTo (b));
			int cut = sorted.Count / 10;
			runningAverageRssi = new JDouble (sorted.Skip (cut).Take (sorted.Count - 2 * cut).Average (m => m.Rssi.Value));
			(accuracy, proximity) = (null, null);
		}
	}

	[Java ("noMeasurementsAvailable", "()Z")] public bool NoMeasurementsAvailable () { lock (measurements) return measurements.All (Expired); }
	[Java ("setSampleExpirationMilliseconds", "(J)V")] public static void SetSampleExpirationMilliseconds (long millis) => sampleExpirationMilliseconds = millis;
}

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon$Measurement", Interfaces = ["java/lang/Comparable"])]
public sealed class Measurement : JavaObject
{
	internal JInteger Rssi = new ();
	internal long Timestamp;

	/// <summary>An RSSI and when it was taken (milliseconds since 1970).</summary>
	[Java ("<init>", "(Ljava/lang/Integer;J)V")] public void Init (JInteger rssi, long timestamp) => (Rssi, Timestamp) = (rssi, timestamp);

	/// <summary>By RSSI, weakest first.</summary>
	[Java ("compareTo", "(Ljava/lang/Object;)I")] public int CompareTo (JavaObject other) => Rssi.Value.CompareTo (((Measurement) other).Rssi.Value);
}
