/*
 * Exercises an Android iBeacon library through its .NET bindings. It covers the shared beacon
 * manager (consumers, notifiers, regions, scan periods, and a simulator that stands in for
 * Bluetooth scans) and the types behind it that parse scan records, keep monitoring state and
 * average signal readings. Every test that uses the manager works on the one instance for the
 * application context. The simulator, expiry times and data factory are static and the notifiers
 * sit on that shared instance, so the tests change them inside try and put them back in finally.
 * The ranging and monitoring tests set the simulator, periods and notifiers before binding a
 * consumer, then poll for callbacks with timeouts.
 */
using System.Collections.Concurrent;
using Android.Runtime;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator;
using Xunit;

namespace EltaTra.Tests;

public class BeaconTests
{
	/// <summary>
	/// Each test builds its own Region objects around these two UUIDs. Advertisement strips the
	/// dashes before hex-decoding a UUID into 16 bytes.
	/// </summary>
	const string Shop = "e2c56db5-dffb-48d2-b060-d0f5a71096e0", Office = "f7826da6-4fa2-4e98-8024-bc5b71e0893e";
	static readonly IBeaconManager Manager = IBeaconManager.GetInstanceForApplication (Android.App.Application.Context);

	/// <summary>
	/// The record is nine fixed bytes, then the 16 UUID bytes, major and minor high byte first,
	/// then the transmit power as one byte, 30 bytes in all. For example, major 0x1234 gives 0x12,
	/// 0x34, and txPower -59 becomes the byte 197.
	/// </summary>
	static byte[] Advertisement (string uuid, int major, int minor, sbyte txPower) =>
		[0x02, 0x01, 0x06, 0x1a, 0xff, 0x4c, 0x00, 0x02, 0x15, .. Convert.FromHexString (uuid.Replace ("-", "")), (byte) (major >> 8), (byte) major, (byte) (minor >> 8), (byte) minor, (byte) txPower];

	/// <summary>
	/// The distance model the assertions compare against is 10^((txPower - rssi) / 20). For txPower
	/// -59 and rssi -65 that is 10^0.3 ≈ 1.995 m, and for rssi -59 it is exactly 1 m.
	/// </summary>
	static double Metres (int txPower, double rssi) => Math.Pow (10, (txPower - rssi) / 20);

	/// <summary>
	/// This calls a Java constructor directly by JNI class name and signature. TransferLocalRef
	/// hands the new local reference over to the returned wrapper.
	/// </summary>
	static T MakeJava<T> (string cls, string sig, params JValue[] args) where T : Java.Lang.Object
	{
		IntPtr c = JNIEnv.FindClass (cls);
		return Java.Lang.Object.GetObject<T> (JNIEnv.NewObject (c, JNIEnv.GetMethodID (c, "<init>", sig), args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// The signature takes a boxed java.lang.Integer RSSI and a long timestamp, which is set to now
	/// in Unix milliseconds.
	/// </summary>
	static RangedIBeacon.Measurement Measurement (int rssi) => MakeJava<RangedIBeacon.Measurement> ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon$Measurement",
		"(Ljava/lang/Integer;J)V", new JValue (new Java.Lang.Integer (rssi)), new JValue (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()));

	[Fact]
	public void ManagerBindsConsumersAndHoldsNotifiersPeriodsAndRegions ()
	{
		Assert.Same (Manager, IBeaconManager.GetInstanceForApplication (Android.App.Application.Context));
		Assert.True (Manager.CheckAvailability ());
		var consumer = new BeaconUser ();
		Manager.Bind (consumer);
		// Binding the same consumer twice still gives exactly one connect callback, and that
		// callback has already run by the time Bind returns.
		Manager.Bind (consumer);
		try {
			Assert.Equal (1, consumer.Connected);
			Assert.True (Manager.IsBound (consumer));
			Assert.True (Manager.SetBackgroundMode (consumer, false));
			var (ranger, monitor) = (new BeaconRanger (), new BeaconWatcher ());
			Manager.SetRangeNotifier (ranger);
			Manager.SetMonitorNotifier (monitor);
			Assert.Same (ranger, Manager.RangingNotifier);
			Assert.Same (monitor, Manager.MonitoringNotifier);
			var simulator = new BeaconSim ();
			IBeaconManager.BeaconSimulator = simulator;
			Assert.Same (simulator, IBeaconManager.BeaconSimulator);
			IBeaconManager.SetDebug (true);
			Assert.True (IBeaconManager.Debug);
			IBeaconManager.SetDebug (false);

			Manager.StartRangingBeaconsInRegion (new Region ("shop", Shop, null!, null!));
			Manager.StartMonitoringBeaconsInRegion (new Region ("office", Office, new Java.Lang.Integer (1), null!));
			// A region's ToString starts with its unique id followed by a space, so the first word
			// identifies it. The notifier classes below rely on the same rule.
			Assert.Equal (["shop"], Manager.RangedRegions.Select (r => r.ToString ()!.Split (' ') [0]));
			Assert.Equal (["office"], Manager.MonitoredRegions.Select (r => r.ToString ()!.Split (' ') [0]));
			// Regions are told apart by their unique id.
			Manager.StopRangingBeaconsInRegion (new Region ("shop", null!, null!, null!));
			Manager.StopMonitoringBeaconsInRegion (new Region ("office", null!, null!, null!));
			Assert.Empty (Manager.RangedRegions);
			Assert.Empty (Manager.MonitoredRegions);

			// A fresh ConsumerInfo starts neither connected nor in the background.
			var info = MakeJava<IBeaconManager.ConsumerInfo> ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager$ConsumerInfo", "()V");
			Assert.False (info.IsConnected || info.IsInBackground);
			info.IsInBackground = true;
			Assert.True (info.IsInBackground);
		} finally {
			// Resetting the bound consumer, the notifiers and the static simulator keeps this
			// test's state out of the other tests, which share Manager.
			Manager.UnBind (consumer);
			Manager.SetRangeNotifier (null!);
			Manager.SetMonitorNotifier (null!);
			IBeaconManager.BeaconSimulator = null!;
		}
		Assert.False (Manager.IsBound (consumer));
	}

	[Fact]
	public void AnUnboundConsumerIsNotServed ()
	{
		var stranger = new BeaconUser ();
		Assert.False (Manager.IsBound (stranger));
		Assert.False (Manager.SetBackgroundMode (stranger, true));
		Manager.UnBind (stranger);
		Assert.Equal (0, stranger.Connected);
	}

	[Fact]
	public void RangingAndMonitoringFollowTheSimulatedBeacons ()
	{
		var (simulator, ranger, monitor, consumer) = (new BeaconSim (), new BeaconRanger (), new BeaconWatcher (), new BeaconUser ());
		Region shop = new ("shop", Shop, null!, null!), office = new ("office", Office, new Java.Lang.Integer (1), null!);
		// With a 300 ms inside expiry, the shop region is exited soon after the simulated beacons
		// vanish. The finally block puts back the 10000 ms that the other tests expect.
		MonitorState.InsideExpirationMillis = 300;
		IBeaconManager.BeaconSimulator = simulator;
		// A 50 ms scan with no pause between scans makes ranging callbacks come fast enough for
		// the 3 second waits.
		Manager.SetForegroundScanPeriod (50);
		Manager.SetForegroundBetweenScanPeriod (0);
		Manager.SetRangeNotifier (ranger);
		Manager.SetMonitorNotifier (monitor);
		Manager.Bind (consumer);
		try {
			Manager.StartRangingBeaconsInRegion (shop);
			Manager.StartRangingBeaconsInRegion (office);
			Manager.StartMonitoringBeaconsInRegion (shop);
			// The arguments are uuid, major, minor, txPower, rssi and Bluetooth address. The shop
			// beacon at rssi -65 is the one expected back with accuracy Metres(-59, -65).
			simulator.Beacons = [new SimBeacon (Shop, 1, 7, -59, -65, "00:1A:7D:DA:71:13"), new SimBeacon (Office, 2, 1, -59, -50, "00:1A:7D:DA:71:14")];
			Assert.True (SpinWait.SpinUntil (() => ranger.Latest.TryGetValue ("shop", out var b) && b.Length > 0 && ranger.Latest.ContainsKey ("office"), 3000));
			var seen = Assert.Single (ranger.Latest ["shop"]);
			Assert.Equal ((Shop, 1, 7, -65, "00:1A:7D:DA:71:13"), (seen.ProximityUuid, seen.Major, seen.Minor, seen.Rssi, seen.BluetoothAddress));
			Assert.Equal (Metres (-59, -65), seen.Accuracy, 6);
			// The office beacon has another major: the office region does not match it.
			Assert.Empty (ranger.Latest ["office"]);
			// The first two events are entering the region and its state 1. Emptying the beacon
			// list then leads, after the inside expiry, to the exit and state 0.
			Assert.True (SpinWait.SpinUntil (() => monitor.Events.Count >= 2, 3000));
			simulator.Beacons = [];
			Assert.True (SpinWait.SpinUntil (() => monitor.Events.Count >= 4, 3000));
			Assert.Equal (["enter shop", "state 1 shop", "exit shop", "state 0 shop"], monitor.Events);
		} finally {
			Manager.StopRangingBeaconsInRegion (shop);
			Manager.StopRangingBeaconsInRegion (office);
			Manager.StopMonitoringBeaconsInRegion (shop);
			Manager.UnBind (consumer);
			MonitorState.InsideExpirationMillis = 10000;
			IBeaconManager.BeaconSimulator = null!;
		}
	}

	[Fact]
	public void BackgroundModeScansWithTheBackgroundPeriods ()
	{
		var (ranger, consumer, region) = (new BeaconRanger (), new BeaconUser (), new Region ("any", null!, null!, null!));
		Manager.SetForegroundScanPeriod (50);
		Manager.SetForegroundBetweenScanPeriod (0);
		Manager.SetBackgroundScanPeriod (IBeaconManager.DefaultBackgroundScanPeriod);
		Manager.SetBackgroundBetweenScanPeriod (IBeaconManager.DefaultBackgroundBetweenScanPeriod);
		Manager.SetRangeNotifier (ranger);
		Manager.Bind (consumer);
		Manager.StartRangingBeaconsInRegion (region);
		try {
			// CountOver counts ranging callbacks during a sleep. The 100 ms pause lets a scan
			// cycle already under way finish before the default background periods are expected to
			// give no callbacks in 400 ms.
			Assert.True (ranger.CountOver (300) > 0);
			Manager.SetBackgroundMode (consumer, true);
			Thread.Sleep (100);
			Assert.Equal (0, ranger.CountOver (400));
			Manager.SetBackgroundScanPeriod (50);
			Manager.SetBackgroundBetweenScanPeriod (0);
			// The shortened background periods are applied through UpdateScanPeriods before
			// callbacks are counted again.
			Manager.UpdateScanPeriods ();
			Assert.True (ranger.CountOver (300) > 0);
		} finally {
			Manager.StopRangingBeaconsInRegion (region);
			Manager.UnBind (consumer);
			Manager.SetRangeNotifier (null!);
		}
	}

	[Fact]
	public void BeaconDataFromScanRecordsAndConstructors ()
	{
		var device = Android.Bluetooth.BluetoothAdapter.DefaultAdapter!.GetRemoteDevice ("00:1A:7D:DA:71:13");
		// A scan record with tx -59 and rssi -65 gives an accuracy of about 1.995 m, which the
		// library classes as Near. The address comes from the device passed in.
		var b = IBeacon.FromScanData (Advertisement (Shop, 0x1234, 0xfffe, -59), -65, device);
		Assert.Equal ((Shop, 0x1234, 0xfffe, -59, -65, "00:1A:7D:DA:71:13"), (b.ProximityUuid, b.Major, b.Minor, b.TxPower, b.Rssi, b.BluetoothAddress));
		Assert.Equal (Metres (-59, -65), b.Accuracy, 6);
		Assert.Equal (IBeacon.ProximityNear, b.Proximity);
		// Flags and an Eddystone service UUID: not an iBeacon; nor is an iBeacon record cut short.
		Assert.Null (IBeacon.FromScanData ([0x02, 0x01, 0x06, 0x03, 0x03, 0xaa, 0xfe], -65));
		// The [..^1] range drops the last byte, the transmit power, leaving a 29-byte record, and
		// parsing it gives null.
		Assert.Null (IBeacon.FromScanData (Advertisement (Shop, 1, 2, -59) [..^1], -65));

		var plain = new IBeacon (Shop, 1, 2);
		// The three-argument constructor leaves rssi at 0, which gives accuracy -1 and unknown
		// proximity.
		Assert.Equal ((Shop, 1, 2, 0, -1.0, IBeacon.ProximityUnknown), (plain.ProximityUuid, plain.Major, plain.Minor, plain.Rssi, plain.Accuracy, plain.Proximity));
		var full = new SimBeacon (Office, 3, 4, -59, -85, null!);
		Assert.Equal ((-59, -85, IBeacon.ProximityFar), (full.TxPower, full.Rssi, full.Proximity));
		Assert.Equal (1.0, SimBeacon.AccuracyOf (-59, -59), 6);
		// By the Metres formula, rssi -45, -59, -71 and -72 give about 0.2, 1.0, 3.98 and 4.47 m.
		// The expected values therefore put the Near/Far boundary between 3.98 and 4.47 m. An rssi
		// of 0 is treated as no reading.
		Assert.Equal ([IBeacon.ProximityImmediate, IBeacon.ProximityNear, IBeacon.ProximityNear, IBeacon.ProximityFar, IBeacon.ProximityUnknown],
			new[] { -45.0, -59, -71, -72, 0 }.Select (rssi => SimBeacon.ProximityOf (SimBeacon.AccuracyOf (-59, rssi))));

		// The data factory is static and starts as the null factory. The test swaps in a recording
		// factory and restores the null one in finally, then checks that RequestData passed the
		// beacon and notifier to it.
		Assert.IsType<NullIBeaconDataFactory> (SimBeacon.Factory);
		var factory = new BeaconDataSource ();
		var notifier = new BeaconDataSink ();
		SimBeacon.Factory = factory;
		try {
			b.RequestData (notifier);
		} finally {
			SimBeacon.Factory = new NullIBeaconDataFactory ();
		}
		Assert.Same (b, factory.Beacon);
		Assert.Same (notifier, factory.Notifier);
	}

	[Fact]
	public void MonitorStateMonitoringDataAndRangeState ()
	{
		var callback = new Callback ("test.MONITOR");
		var state = new MonitorState (callback);
		Assert.Same (callback, state.Callback);
		MonitorState.InsideExpirationMillis = 100;
		try {
			// MarkInside is true only on the first call. After the 100 ms expiry has passed,
			// IsNewlyOutside is true once and false after that.
			Assert.Equal ((true, false, true, false), (state.MarkInside (), state.MarkInside (), state.IsInside, state.IsNewlyOutside));
			Thread.Sleep (200);
			Assert.Equal ((false, true, false), (state.IsInside, state.IsNewlyOutside, state.IsNewlyOutside));
		} finally {
			MonitorState.InsideExpirationMillis = 10000;
		}

		var region = new Region ("shop", Shop, new Java.Lang.Integer (1), null!);
		var data = new MonitoringData (true, region);
		Assert.True (data.IsInside);
		Assert.Same (region, data.Region);
		var parcel = Android.OS.Parcel.Obtain ();
		data.WriteToParcel (parcel, Android.OS.ParcelableWriteFlags.None);
		// The read position must go back to 0 before the parcel is read back into a
		// MonitoringData.
		parcel.SetDataPosition (0);
		var back = Assert.IsType<MonitoringData> (MonitoringData.Creator.CreateFromParcel (parcel));
		Assert.True (back.IsInside);
		Assert.Equal (region.ToString (), back.Region.ToString ());

		var range = new RangeState (callback);
		Assert.Same (callback, range.Callback);
		range.AddIBeacon (IBeacon.FromScanData (Advertisement (Shop, 1, 7, -59), -60));
		// The same beacon with its UUID in upper case counts as one beacon. Its two readings, -60
		// and -70, average to -65 for the accuracy, while Rssi shows the latest, -70.
		range.AddIBeacon (IBeacon.FromScanData (Advertisement (Shop.ToUpperInvariant (), 1, 7, -59), -70));
		range.AddIBeacon (IBeacon.FromScanData (Advertisement (Shop, 1, 8, -59), -80));
		var inRange = range.FinalizeIBeacons ().ToList ();
		Assert.Equal ([(7, -70), (8, -80)], inRange.Select (b => (b.Minor, b.Rssi)));
		Assert.Equal (Metres (-59, -65), inRange [0].Accuracy, 6);
	}

	[Fact]
	public void RangedBeaconAveragesItsMeasurementsUntilTheyExpire ()
	{
		var ranged = new RangedIBeacon (IBeacon.FromScanData (Advertisement (Shop, 1, 7, -59), -60));
		Assert.True (ranged.Tracked);
		Assert.False (ranged.NoMeasurementsAvailable ());
		// Clearing Tracked checks that AddMeasurement sets it again.
		ranged.Tracked = false;
		// Ten measurements: the highest and the lowest are left out of the average.
		foreach (var rssi in new[] { -60, -60, -60, -60, -60, -60, -60, -30, -100 })
			ranged.AddMeasurement (new Java.Lang.Integer (rssi));
		Assert.True (ranged.Tracked);
		// The constructor's -60 and the nine added readings make ten. Dropping -30 and -100 leaves
		// eight readings of -60, so the accuracy is Metres(-59, -60), about 1.122 m. Rssi is the
		// last reading added, -100.
		ranged.CommitMeasurements ();
		Assert.Equal (-100, ranged.Rssi);
		Assert.Equal (Metres (-59, -60), ranged.Accuracy, 6);
		// Measurements order by RSSI, so -80 sorts before -50.
		Assert.True (Measurement (-80).CompareTo (Measurement (-50)) < 0);
		Assert.True (Measurement (-50).CompareTo (Measurement (-80)) > 0);
		Assert.Equal (0, Measurement (-50).CompareTo (Measurement (-50)));

		var range = new RangeState (new Callback ("test.RANGE"));
		range.AddIBeacon (IBeacon.FromScanData (Advertisement (Shop, 1, 7, -59), -60));
		Assert.Single (range.FinalizeIBeacons ());
		// The sample expiry is static, so it also affects the separate ranged beacon checked
		// below. The finally block restores the default.
		RangedIBeacon.SetSampleExpirationMilliseconds (50);
		try {
			Assert.Single (range.FinalizeIBeacons ());
			Thread.Sleep (100);
			Assert.True (ranged.NoMeasurementsAvailable ());
			// Not seen again and its measurement past expiry: out of range.
			Assert.Empty (range.FinalizeIBeacons ());
		} finally {
			RangedIBeacon.SetSampleExpirationMilliseconds (RangedIBeacon.DefaultSampleExpirationMilliseconds);
		}
	}

	/// <summary>
	/// This subclass exposes the base class's protected static helpers and factory to the tests.
	/// Its address comes from the constructor, since no Bluetooth device is involved.
	/// </summary>
	class SimBeacon (string uuid, int major, int minor, int txPower, int rssi, string address) : IBeacon (uuid, major, minor, txPower, rssi)
	{
		public override string BluetoothAddress => address;
		public static double AccuracyOf (int txPower, double rssi) => CalculateAccuracy (txPower, rssi);
		public static int ProximityOf (double accuracy) => CalculateProximity (accuracy);
		public static IBeaconDataFactory Factory { get => IBeaconDataFactory; set => IBeaconDataFactory = value; }
	}

	class BeaconSim : Java.Lang.Object, IBeaconSimulator
	{
		/// <summary>
		/// The manager reads this list in place of a scan. The ranging test replaces the whole list
		/// to add beacons or make them vanish.
		/// </summary>
		public IList<IBeacon> Beacons { get; set; } = [];
	}

	class BeaconUser : Java.Lang.Object, IBeaconConsumer
	{
		public int Connected;
		/// <summary>
		/// The count is read directly after Bind in the first test, which expects exactly one
		/// connect.
		/// </summary>
		public void OnIBeaconServiceConnect () => Connected++;
	}

	class BeaconRanger : Java.Lang.Object, IRangeNotifier
	{
		public readonly ConcurrentDictionary<string, IBeacon[]> Latest = new ();
		int calls;

		public void DidRangeBeaconsInRegion (ICollection<IBeacon> beacons, Region region)
		{
			// Entries are keyed by region id, and only the beacon array from the latest callback
			// for each region is kept.
			Latest [region.ToString ()!.Split (' ') [0]] = beacons.ToArray ();
			Interlocked.Increment (ref calls);
		}

		public int CountOver (int millis)
		{
			int before = calls;
			Thread.Sleep (millis);
			return calls - before;
		}
	}

	class BeaconWatcher : Java.Lang.Object, IMonitorNotifier
	{
		public readonly List<string> Events = new ();
		static string Id (Region r) => r.ToString ()!.Split (' ') [0];
		/// <summary>
		/// The list is locked because the monitoring callbacks add to it while the test reads its
		/// count.
		/// </summary>
		public void DidEnterRegion (Region region) { lock (Events) Events.Add ("enter " + Id (region)); }
		public void DidExitRegion (Region region) { lock (Events) Events.Add ("exit " + Id (region)); }
		public void DidDetermineStateForRegion (int state, Region region) { lock (Events) Events.Add ($"state {state} {Id (region)}"); }
	}

	class BeaconDataSource : Java.Lang.Object, IBeaconDataFactory
	{
		public IBeacon? Beacon;
		public IBeaconDataNotifier? Notifier;
		/// <summary>
		/// This records only the most recent request, for the data factory test to compare with
		/// Assert.Same.
		/// </summary>
		public void RequestIBeaconData (IBeacon beacon, IBeaconDataNotifier notifier) => (Beacon, Notifier) = (beacon, notifier);
	}

	class BeaconDataSink : Java.Lang.Object, IBeaconDataNotifier { }
}
