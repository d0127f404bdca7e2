// The binding's beacon part as an app uses it: beacon data, the beacon service's state, and ranging and monitoring beacons that the simulator gives.
#nullable disable
using System.Collections.Concurrent;
using Android.Runtime;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator;

static class Beacons
{
	const string Shop = "e2c56db5-dffb-48d2-b060-d0f5a71096e0", Office = "f7826da6-4fa2-4e98-8024-bc5b71e0893e";

	/// <summary>An iBeacon advertisement as the radio hears it: flags, then Apple's manufacturer data with the beacon's identity and tx power.</summary>
	public static byte[] Advertisement (string uuid, int major, int minor, sbyte txPower) =>
		[0x02, 0x01, 0x06, 0x1a, 0xff, 0x4c, 0x00, 0x02, 0x15, .. Convert.FromHexString (uuid.Replace ("-", "")), (byte) (major >> 8), (byte) major, (byte) (minor >> 8), (byte) minor, (byte) txPower];

	/// <summary>
	/// Runs three sections in order: beacon data, service state, then the manager. The manager
	/// section binds a consumer, waits several seconds for callbacks that the simulator's beacon
	/// list drives, and unbinds before returning.
	/// </summary>
	public static void Run (Android.Content.Context context)
	{
		Console.WriteLine ("== Beacon data ==");
		// The device only supplies the address that FromScanData attaches to the parsed beacon.
		// `heard` is reused later as the seed of a RangedIBeacon.
		var device = Android.Bluetooth.BluetoothAdapter.DefaultAdapter!.GetRemoteDevice ("00:1A:7D:DA:71:13");
		// Built from a record with major 1, minor 7 and tx power -59, heard at rssi -65. The !
		// asserts there is a result.
		var heard = IBeacon.FromScanData (Advertisement (Shop, 1, 7, -59), -65, device)!;
		Console.WriteLine ($"FromScanData: {Describe (heard)} address={heard.BluetoothAddress}");
		// If FromScanData returns null for this record, `?.` and `??` print the word null instead
		// of throwing.
		Console.WriteLine ($"FromScanData of a record that is not an iBeacon: {IBeacon.FromScanData ([0x02, 0x01, 0x06, 0x03, 0x03, 0xaa, 0xfe], -65)?.ToString () ?? "null"}");
		Console.WriteLine ($"new IBeacon (uuid, 1, 2): {Describe (new IBeacon (Shop, 1, 2))}");
		// The same tx power at four signal strengths, from -45 down to -85, so the printed
		// accuracy and proximity can be compared. Accuracy is computed twice per line: once to
		// print and once to feed ProximityOf.
		foreach (var rssi in new[] { -45, -59, -70, -85 })
			Console.WriteLine ($"tx -59, rssi {rssi}: accuracy {Probe.AccuracyOf (-59, rssi):0.00} m, proximity {Probe.ProximityOf (Probe.AccuracyOf (-59, rssi))}");
		Console.WriteLine ($"default data factory: {Probe.Factory.GetType ().Name}");
		// IBeaconDataFactory is a static of IBeacon, so swapping it affects every beacon in the
		// process. The printing factory is installed only around the RequestData call. Afterwards
		// a new NullIBeaconDataFactory is put back, not the instance whose type was printed above.
		Probe.Factory = new PrintingDataFactory ();
		heard.RequestData (new PrintingDataNotifier ());
		Probe.Factory = new NullIBeaconDataFactory ();

		Console.WriteLine ("== Beacon service state ==");
		// This static setting stays at 300 ms for the rest of the run. The 400 ms sleep below is
		// longer than that, so the inside state has had time to expire when it is read again.
		MonitorState.InsideExpirationMillis = 300;
		var monitor = new MonitorState (new Callback ("example.MONITOR"));
		// MarkInside is called twice on the same state so the second value shows a repeated
		// sighting. Interpolation runs left to right, so IsInside and IsNewlyOutside are read
		// after both calls.
		Console.WriteLine ($"MonitorState: MarkInside={monitor.MarkInside ()} again={monitor.MarkInside ()} IsInside={monitor.IsInside} IsNewlyOutside={monitor.IsNewlyOutside} callback={monitor.Callback}");
		Thread.Sleep (400);
		// IsNewlyOutside is read twice in a row so the second value shows whether reading it
		// changes it.
		Console.WriteLine ($"  400 ms later: IsNewlyOutside={monitor.IsNewlyOutside} again={monitor.IsNewlyOutside} IsInside={monitor.IsInside}");
		var data = new MonitoringData (true, new Region ("shop", Shop, null, null));
		var parcel = Android.OS.Parcel.Obtain ();
		data.WriteToParcel (parcel, Android.OS.ParcelableWriteFlags.None);
		// Writing leaves the parcel's position at its end. Rewinding to 0 makes CreateFromParcel
		// read from the first value written.
		parcel.SetDataPosition (0);
		// Creator builds a separate MonitoringData from the parcel. Comparing its IsInside and
		// Region with the original shows the round trip.
		var back = (MonitoringData) MonitoringData.Creator.CreateFromParcel (parcel)!;
		Console.WriteLine ($"MonitoringData: IsInside={data.IsInside} Region={data.Region}; {parcel.DataSize ()} values in the parcel, read back: IsInside={back.IsInside} Region={back.Region}");
		var range = new RangeState (new Callback ("example.RANGE"));
		// Three sightings: minor 7 twice, at rssi -60 and -70, and minor 8 once, at -80, all with
		// tx -59. FinalizeIBeacons therefore gets two distinct beacons, one of them seen twice.
		range.AddIBeacon (IBeacon.FromScanData (Advertisement (Shop, 1, 7, -59), -60)!);
		range.AddIBeacon (IBeacon.FromScanData (Advertisement (Shop, 1, 7, -59), -70)!);
		range.AddIBeacon (IBeacon.FromScanData (Advertisement (Shop, 1, 8, -59), -80)!);
		Console.WriteLine ($"RangeState: 3 sightings of 2 beacons, FinalizeIBeacons: {string.Join ("; ", range.FinalizeIBeacons ().Select (Describe))}");
		// Seeded with `heard`, whose rssi is -65. That is why the printed list starts with -65
		// before the three measurements added below.
		var ranged = new RangedIBeacon (heard);
		foreach (var rssi in new[] { -61, -63, -90 })
			ranged.AddMeasurement (new Java.Lang.Integer (rssi));
		// All three measurements are added before the commit, so the printed rssi and accuracy
		// come after CommitMeasurements has run.
		ranged.CommitMeasurements ();
		Console.WriteLine ($"RangedIBeacon: measurements -65 -61 -63 -90 committed: {Describe (ranged)} Tracked={ranged.Tracked} NoMeasurementsAvailable={ranged.NoMeasurementsAvailable ()}");
		// This expiry is static. With a 50 ms limit and a 100 ms sleep, every sample added above
		// is older than the limit when NoMeasurementsAvailable is asked. The default is restored
		// right after.
		RangedIBeacon.SetSampleExpirationMilliseconds (50);
		Thread.Sleep (100);
		Console.WriteLine ($"  sample expiration 50 ms, 100 ms later: NoMeasurementsAvailable={ranged.NoMeasurementsAvailable ()}");
		RangedIBeacon.SetSampleExpirationMilliseconds (RangedIBeacon.DefaultSampleExpirationMilliseconds);
		// Two measurements built through JNI, at -80 and -50. CompareTo is called both ways so the
		// signs of the two results can be checked against each other.
		RangedIBeacon.Measurement weak = Measurement (-80), strong = Measurement (-50);
		Console.WriteLine ($"Measurement -80 CompareTo -50: {weak.CompareTo (strong)}, -50 CompareTo -80: {strong.CompareTo (weak)}");

		Console.WriteLine ("== Beacon manager ==");
		var manager = IBeaconManager.GetInstanceForApplication (context);
		// ReferenceEquals compares the two managed wrappers, so true means both calls returned the
		// same instance.
		Console.WriteLine ($"one manager per application: {ReferenceEquals (manager, IBeaconManager.GetInstanceForApplication (context))}, CheckAvailability={manager.CheckAvailability ()}");
		var simulator = new ShopSimulator ();
		// The simulator is a static of IBeaconManager. It is installed before binding, and its
		// beacon list stays empty until the regions are set up.
		IBeaconManager.BeaconSimulator = simulator;
		IBeaconManager.SetDebug (true);
		// Periods are in milliseconds. These short foreground values let several cycles fit inside
		// the waits of up to 3 s below.
		manager.SetForegroundScanPeriod (200);
		manager.SetForegroundBetweenScanPeriod (100);
		var consumer = new ShopApp ();
		manager.Bind (consumer);
		// Both checks use fresh consumers that were never bound, to show what IsBound and
		// SetBackgroundMode return for an unknown consumer.
		Console.WriteLine ($"IsBound={manager.IsBound (consumer)}, a consumer never bound: IsBound={manager.IsBound (new ShopApp ())} SetBackgroundMode={manager.SetBackgroundMode (new ShopApp (), true)}");
		var results = new RangeResults ();
		var events = new RegionEvents ();
		// The notifiers are set before any region is started, so the first results already have a
		// receiver.
		manager.SetRangeNotifier (results);
		manager.SetMonitorNotifier (events);
		// `shop` accepts any major and minor of its UUID. `office` narrows to major 1, while the
		// only simulated beacon with the Office UUID has major 2. The ranged output shows what
		// this filter lets through.
		Region shop = new ("shop", Shop, null, null), office = new ("office", Office, new Java.Lang.Integer (1), null);
		manager.StartRangingBeaconsInRegion (shop);
		manager.StartRangingBeaconsInRegion (office);
		manager.StartMonitoringBeaconsInRegion (shop);
		// Debug logging covers only the setup calls between the two SetDebug calls.
		IBeaconManager.SetDebug (false);
		Console.WriteLine ($"RangedRegions: {string.Join (", ", manager.RangedRegions)}; MonitoredRegions: {string.Join (", ", manager.MonitoredRegions)}");
		// Replacing the list is what makes beacons appear: two shop beacons at rssi -62 and -80
		// and one office beacon at -50, each with its own address.
		simulator.Beacons = [new SimulatedBeacon (Shop, 1, 7, -59, -62, "00:1A:7D:DA:71:13"), new SimulatedBeacon (Shop, 2, 1, -59, -80, "00:1A:7D:DA:71:14"), new SimulatedBeacon (Office, 2, 1, -59, -50, "00:1A:7D:DA:71:15")];
		// Waits up to 3 s for a state callback. The bool result is ignored, so a timeout just lets
		// the run continue.
		events.Changed.Wait (3000);
		// Needs reports for both ranged regions, with at least one non-empty list. It also gives
		// up silently after 3 s.
		results.Wait (2);
		// ConcurrentDictionary has no defined order, so results are sorted by region text to keep
		// the printout stable.
		foreach (var (region, beacons) in results.Latest.OrderBy (r => r.Key))
			Console.WriteLine ($"ranged {region}: {(beacons.Length == 0 ? "none" : string.Join ("; ", beacons))}");
		Console.WriteLine ("the beacons go away");
		// Reset first, so the wait below blocks until a state callback that comes after the
		// beacons are removed. Otherwise it would return at once on the earlier signal.
		events.Changed.Reset ();
		simulator.Beacons = [];
		events.Changed.Wait (3000);
		// Count sleeps 600 ms and returns how many ranging callbacks arrived in that window after
		// background mode was switched on.
		Console.WriteLine ($"background mode: SetBackgroundMode={manager.SetBackgroundMode (consumer, true)}; with its 10 s scans, ranging results in the next 600 ms: {results.Count (600)}");
		manager.SetBackgroundScanPeriod (100);
		manager.SetBackgroundBetweenScanPeriod (0);
		// UpdateScanPeriods comes after both setters and before counting, so the 600 ms window
		// starts only once the new periods have been handed over.
		manager.UpdateScanPeriods ();
		Console.WriteLine ($"background scan period 100 ms, updated: ranging results in the next 600 ms: {results.Count (600) > 0}");
		// Built through JNI with its no-argument constructor. IsConnected is set so that reading
		// it back shows the property round trip.
		var info = ConsumerInfo ();
		info.IsConnected = true;
		Console.WriteLine ($"ConsumerInfo: IsConnected={info.IsConnected} IsInBackground={info.IsInBackground}");
		// Teardown reverses setup: the two ranged regions and the monitored region are stopped
		// before the consumer is unbound. The counts printed afterwards show what is left.
		manager.StopRangingBeaconsInRegion (shop);
		manager.StopRangingBeaconsInRegion (office);
		manager.StopMonitoringBeaconsInRegion (shop);
		manager.UnBind (consumer);
		Console.WriteLine ($"stopped and unbound: RangedRegions={manager.RangedRegions.Count} MonitoredRegions={manager.MonitoredRegions.Count} IsBound={manager.IsBound (consumer)}");
	}

	/// <summary>
	/// One line per beacon, with accuracy rounded to two decimals; for example, 1.234 prints as
	/// 1.23.
	/// </summary>
	static string Describe (IBeacon b) => $"{b.ProximityUuid} {b.Major}/{b.Minor} tx={b.TxPower} rssi={b.Rssi} accuracy={b.Accuracy:0.00} m proximity={b.Proximity}";

	/// <summary>Java code makes measurements; so does this.</summary>
	static RangedIBeacon.Measurement Measurement (int rssi)
	{
		// FindClass takes the slash form of the name, and `$` selects the nested Measurement
		// class.
		IntPtr cls = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon$Measurement");
		// Calls the constructor that takes an Integer rssi and a long, passing the current Unix
		// time in milliseconds. TransferLocalRef hands the new local reference to the wrapper that
		// GetObject returns.
		return Java.Lang.Object.GetObject<RangedIBeacon.Measurement> (JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "(Ljava/lang/Integer;J)V"),
			new JValue (new Java.Lang.Integer (rssi)), new JValue (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ())), JniHandleOwnership.TransferLocalRef)!;
	}

	static IBeaconManager.ConsumerInfo ConsumerInfo ()
	{
		IntPtr cls = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager$ConsumerInfo");
		return Java.Lang.Object.GetObject<IBeaconManager.ConsumerInfo> (JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "()V")), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>Reaches IBeacon's protected statics, as a subclass may.</summary>
	class Probe : IBeacon
	{
		/// <summary>
		/// Private, and not called by any member. Probe exists only so its static members can reach
		/// IBeacon's protected statics.
		/// </summary>
		Probe () { }
		public static double AccuracyOf (int txPower, double rssi) => CalculateAccuracy (txPower, rssi);
		public static int ProximityOf (double accuracy) => CalculateProximity (accuracy);
		/// <summary>
		/// Reads and writes the very static that IBeacon uses, so a set applies process-wide; Run's
		/// factory swap relies on this.
		/// </summary>
		public static IBeaconDataFactory Factory { get => IBeaconDataFactory; set => IBeaconDataFactory = value; }
	}

	/// <summary>
	/// The first five values go to IBeacon's constructor. The address has no slot there, so it is
	/// captured for the override below.
	/// </summary>
	class SimulatedBeacon (string uuid, int major, int minor, int txPower, int rssi, string address) : IBeacon (uuid, major, minor, txPower, rssi)
	{
		public override string BluetoothAddress => address;
	}

	class ShopSimulator : Java.Lang.Object, IBeaconSimulator
	{
		/// <summary>
		/// Run replaces the whole list rather than editing it, to add all three beacons at once and
		/// later remove them all.
		/// </summary>
		public IList<IBeacon> Beacons { get; set; } = [];
	}

	class ShopApp : Java.Lang.Object, IBeaconConsumer
	{
		public void OnIBeaconServiceConnect () => Console.WriteLine ("consumer: beacon service connected");
	}

	class PrintingDataFactory : Java.Lang.Object, IBeaconDataFactory
	{
		/// <summary>
		/// Only prints. The notifier is never called back, so no data reaches it.
		/// </summary>
		public void RequestIBeaconData (IBeacon beacon, IBeaconDataNotifier notifier) =>
			Console.WriteLine ($"own data factory asked for {beacon.ProximityUuid} {beacon.Major}/{beacon.Minor}, to tell {notifier.GetType ().Name}");
	}

	/// <summary>
	/// Has no members of its own. It exists so RequestData has a notifier whose type name the
	/// factory can print.
	/// </summary>
	class PrintingDataNotifier : Java.Lang.Object, IBeaconDataNotifier { }

	class RangeResults : Java.Lang.Object, IRangeNotifier
	{
		/// <summary>
		/// One entry per region, keyed by its text form and overwritten on every callback, so it
		/// holds only the latest result. Run reads it while callbacks keep writing it.
		/// </summary>
		public readonly ConcurrentDictionary<string, string[]> Latest = new ();
		/// <summary>
		/// Running total of callbacks, which Count samples before and after a sleep.
		/// </summary>
		int calls;

		public void DidRangeBeaconsInRegion (ICollection<IBeacon> beacons, Region region)
		{
			Latest [region.ToString ()!] = beacons.Select (Describe).ToArray ();
			// Interlocked keeps an increment from being lost if two callbacks overlap.
			Interlocked.Increment (ref calls);
		}

		/// <summary>
		/// True once at least `regions` entries exist and one of them lists a beacon. With two
		/// regions that are both empty it keeps spinning until 3000 ms pass, and the false result
		/// is discarded.
		/// </summary>
		public void Wait (int regions) => SpinWait.SpinUntil (() => Latest.Count >= regions && Latest.Values.Any (b => b.Length > 0), 3000);

		public int Count (int millis)
		{
			// Counts the callbacks that arrive across the sleep: with `calls` at 10 before and 13
			// after, it returns 3.
			int before = calls;
			Thread.Sleep (millis);
			return calls - before;
		}
	}

	class RegionEvents : Java.Lang.Object, IMonitorNotifier
	{
		public readonly ManualResetEventSlim Changed = new ();
		public void DidEnterRegion (Region region) => Console.WriteLine ($"monitor: entered {region}");
		public void DidExitRegion (Region region) => Console.WriteLine ($"monitor: left {region}");
		/// <summary>
		/// Only this callback sets Changed, so Run's waits end on a state determination, not on an
		/// enter or exit.
		/// </summary>
		public void DidDetermineStateForRegion (int state, Region region)
		{
			// Any state other than MonitorNotifier.Inside prints as OUTSIDE.
			Console.WriteLine ($"monitor: {region} is {(state == MonitorNotifier.Inside ? "INSIDE" : "OUTSIDE")}");
			Changed.Set ();
		}
	}
}
