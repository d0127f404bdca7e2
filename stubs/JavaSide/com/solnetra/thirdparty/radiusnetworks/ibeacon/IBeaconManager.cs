// Stands in for the SDK's iBeacon manager and the beacon service behind it (com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconManager, IBeaconManager$ConsumerInfo):
// bound consumers, scan periods, notifiers, and scan cycles that range and monitor the regions on what the Bluetooth stand-in hears.
using JavaVm;
using JavaSide.Android.Bluetooth;
using JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager$ConsumerInfo")]
public sealed class ConsumerInfo : JavaObject
{
	[Java ("isConnected", "Z")] public bool IsConnected;
	[Java ("isInBackground", "Z")] public bool IsInBackground;
}

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager")]
public class IBeaconManager : JavaObject
{
	const string P = "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/";
	const int Inside = 1, Outside = 0;

	[Java ("client", P + "IBeaconManager;")] protected static IBeaconManager? client;
	[Java ("debug", "Z")] public static bool debug;
	static JavaObject? simulator;

	[Java ("monitorNotifier", P + "MonitorNotifier;")] protected JavaObject? monitorNotifier;
	[Java ("rangeNotifier", P + "RangeNotifier;")] protected JavaObject? rangeNotifier;
	JavaObject? dataRequestNotifier;
	readonly object gate = new ();
	readonly Dictionary<JavaObject, ConsumerInfo> consumers = new (ReferenceEqualityComparer.Instance);
	readonly Dictionary<string, (Region Region, RangeState State)> ranged = new ();
	readonly Dictionary<string, (Region Region, MonitorState State)> monitored = new ();
	long foregroundScanPeriod = 1100, foregroundBetweenScanPeriod = 0, backgroundScanPeriod = 10000, backgroundBetweenScanPeriod = 300000;
	long scanPeriod, betweenScanPeriod;
	Thread? service;

	[Java ("<init>", "(Landroid/content/Context;)V")] public void Init (JavaObject? context) { }

	/// <summary>The application's one manager, made by the first call.</summary>
	[Java ("getInstanceForApplication", "(Landroid/content/Context;)" + P + "IBeaconManager;")]
	public static IBeaconManager GetInstanceForApplication (JavaObject? context)
	{
		lock (typeof (IBeaconManager))
			return client ??= new IBeaconManager ();
	}

	[Java ("setDebug", "(Z)V")] public static void SetDebug (bool on) => debug = on;
	[Java ("getBeaconSimulator", "()" + P + "simulator/BeaconSimulator;")] public static JavaObject? GetBeaconSimulator () => simulator;
	[Java ("setBeaconSimulator", "(" + P + "simulator/BeaconSimulator;)V")] public static void SetBeaconSimulator (JavaObject? s) => simulator = s;

	static void Log (string message)
	{
		if (debug)
			Console.WriteLine ("D/IBeaconManager: " + message);
	}

	[Java ("checkAvailability", "()Z")] public bool CheckAvailability () => BluetoothAdapter.GetDefaultAdapter ().IsEnabled ();

	/// <summary>Starts the beacon service for a new consumer and calls it back once the service is connected.</summary>
	[Java ("bind", "(" + P + "IBeaconConsumer;)V")]
	public void Bind (JavaObject consumer)
	{
		var info = new ConsumerInfo ();
		lock (gate) {
			if (!consumers.TryAdd (consumer, info))
				return;
			if (service == null) {
				Periods ();
				(service = new Thread (Run) { IsBackground = true, Name = "IBeaconService" }).Start ();
			}
		}
		Log ($"bound {consumer}");
		info.IsConnected = true;
		// Here the consumer is called back on the binding thread before Bind returns, and no
		// Android service sits in between. On Android, a bound service's connection callback comes
		// later, on the main thread, after bindService has returned.
		Jvm.Call (consumer, "onIBeaconServiceConnect", "()V");
	}

	[Java ("isBound", "(" + P + "IBeaconConsumer;)Z")]
	public bool IsBound (JavaObject? consumer) { lock (gate) return consumer != null && consumers.TryGetValue (consumer, out var c) && c.IsConnected; }

	/// <summary>The service stops when its last consumer unbinds.</summary>
	[Java ("unBind", "(" + P + "IBeaconConsumer;)V")]
	public void UnBind (JavaObject consumer)
	{
		lock (gate) {
			if (!consumers.Remove (consumer))
				return;
			if (consumers.Count == 0)
				service = null;
			Periods ();
		}
		Log ($"unbound {consumer}");
	}

	/// <summary>False for a consumer that is not bound.</summary>
	[Java ("setBackgroundMode", "(" + P + "IBeaconConsumer;Z)Z")]
	public bool SetBackgroundMode (JavaObject consumer, bool background)
	{
		lock (gate) {
			if (!consumers.TryGetValue (consumer, out var c))
				return false;
			c.IsInBackground = background;
		}
		Jvm.Call (this, "setScanPeriods", "()V");
		return true;
	}

	[Java ("setForegroundScanPeriod", "(J)V")] public void SetForegroundScanPeriod (long p) => foregroundScanPeriod = p;
	[Java ("setForegroundBetweenScanPeriod", "(J)V")] public void SetForegroundBetweenScanPeriod (long p) => foregroundBetweenScanPeriod = p;
	[Java ("setBackgroundScanPeriod", "(J)V")] public void SetBackgroundScanPeriod (long p) => backgroundScanPeriod = p;
	[Java ("setBackgroundBetweenScanPeriod", "(J)V")] public void SetBackgroundBetweenScanPeriod (long p) => backgroundBetweenScanPeriod = p;

	/// <summary>The service scans with the background periods while every bound consumer is in the background, else with the foreground ones.</summary>
	[Java ("setScanPeriods", "()V")] public void SetScanPeriods () { lock (gate) Periods (); }
	/// <summary>Periods set since are applied to the running service.</summary>
	[Java ("updateScanPeriods", "()V")] public void UpdateScanPeriods () => Jvm.Call (this, "setScanPeriods", "()V");

	void Periods ()
	{
		bool background = consumers.Count > 0 && consumers.Values.All (c => c.IsInBackground);
		(scanPeriod, betweenScanPeriod) = background ? (backgroundScanPeriod, backgroundBetweenScanPeriod) : (foregroundScanPeriod, foregroundBetweenScanPeriod);
		Monitor.PulseAll (gate);   // the current scan cycle starts again with them
	}

	[Java ("setMonitorNotifier", "(" + P + "MonitorNotifier;)V")] public void SetMonitorNotifier (JavaObject? n) { lock (gate) monitorNotifier = n; }
	[Java ("getMonitoringNotifier", "()" + P + "MonitorNotifier;")] public JavaObject? GetMonitoringNotifier () => monitorNotifier;
	[Java ("setRangeNotifier", "(" + P + "RangeNotifier;)V")] public void SetRangeNotifier (JavaObject? n) { lock (gate) rangeNotifier = n; }
	[Java ("getRangingNotifier", "()" + P + "RangeNotifier;")] public JavaObject? GetRangingNotifier () => rangeNotifier;
	// A range notifier that also hears each ranging result, for beacon data requests.
	[Java ("setDataRequestNotifier", "(" + P + "RangeNotifier;)V")] public void SetDataRequestNotifier (JavaObject? n) { lock (gate) dataRequestNotifier = n; }
	[Java ("getDataRequestNotifier", "()" + P + "RangeNotifier;")] public JavaObject? GetDataRequestNotifier () => dataRequestNotifier;

	static Callback Callback (string action)
	{
		var c = new Callback ();
		c.Init ("com.solnetra.thirdparty.radiusnetworks.ibeacon." + action);
		return c;
	}

	[Java ("startRangingBeaconsInRegion", "(" + P + "Region;)V")]
	public void StartRangingBeaconsInRegion (Region region)
	{
		var state = new RangeState ();
		state.Init (Callback ("DID_RANGING"));
		lock (gate)
			ranged [region.UniqueId] = (region, state);
		Log ($"ranging {region}");
	}

	[Java ("stopRangingBeaconsInRegion", "(" + P + "Region;)V")]
	public void StopRangingBeaconsInRegion (Region region) { lock (gate) ranged.Remove (region.UniqueId); Log ($"stopped ranging {region}"); }

	[Java ("startMonitoringBeaconsInRegion", "(" + P + "Region;)V")]
	public void StartMonitoringBeaconsInRegion (Region region)
	{
		var state = new MonitorState ();
		state.Init (Callback ("DID_DETERMINE_STATE"));
		lock (gate)
			monitored [region.UniqueId] = (region, state);
		Log ($"monitoring {region}");
	}

	[Java ("stopMonitoringBeaconsInRegion", "(" + P + "Region;)V")]
	public void StopMonitoringBeaconsInRegion (Region region) { lock (gate) monitored.Remove (region.UniqueId); Log ($"stopped monitoring {region}"); }

	[Java ("getRangedRegions", "()Ljava/util/Collection;")] public JArrayList GetRangedRegions () => Regions (ranged.Values.Select (r => r.Region));
	[Java ("getMonitoredRegions", "()Ljava/util/Collection;")] public JArrayList GetMonitoredRegions () => Regions (monitored.Values.Select (r => r.Region));

	JArrayList Regions (IEnumerable<Region> regions)
	{
		var list = new JArrayList ();
		lock (gate)
			list.Items.AddRange (regions);
		return list;
	}

	// ---- the beacon service: a scan period, the results, the pause between scans; new periods start a cycle again ----
	void Run ()
	{
		var self = Thread.CurrentThread;
		while (true) {
			lock (gate) {
				if (service != self)
					return;
				if (Monitor.Wait (gate, TimeSpan.FromMilliseconds (scanPeriod)))
					continue;
			}
			try {
				Cycle ();
			} catch (JavaThrow e) {
				Console.Error.WriteLine ("E/IBeaconService: " + e.Throwable.ToJavaString ());
			}
			lock (gate)
				if (service == self && betweenScanPeriod > 0)
					Monitor.Wait (gate, TimeSpan.FromMilliseconds (betweenScanPeriod));
		}
	}

	void Cycle ()
	{
		var heard = new ScanCallback ();
		BluetoothAdapter.GetDefaultAdapter ().StartLeScan (heard);
		(Region Region, RangeState State)[] ranging;
		(Region Region, MonitorState State)[] monitoring;
		JavaObject? range, data, monitor;
		lock (gate)
			(ranging, monitoring, range, data, monitor) = (ranged.Values.ToArray (), monitored.Values.ToArray (), rangeNotifier, dataRequestNotifier, monitorNotifier);
		foreach (var (region, state) in ranging) {
			foreach (var b in heard.Beacons.Where (region.MatchesIBeacon))
				state.AddIBeacon (b);
			var inRange = state.FinalizeIBeacons ();
			foreach (var n in new[] { range, data }.OfType<JavaObject> ())
				Jvm.Call (n, "didRangeBeaconsInRegion", "(Ljava/util/Collection;" + P + "Region;)V", inRange, region);
		}
		foreach (var (region, state) in monitoring) {
			if (heard.Beacons.Any (region.MatchesIBeacon) && state.MarkInside ())
				Tell (monitor, "didEnterRegion", Inside, region);
			else if (state.IsNewlyOutside ())
				Tell (monitor, "didExitRegion", Outside, region);
		}
	}

	static void Tell (JavaObject? notifier, string transition, int state, Region region)
	{
		if (notifier == null)
			return;
		Jvm.Call (notifier, transition, "(" + P + "Region;)V", region);
		Jvm.Call (notifier, "didDetermineStateForRegion", "(I" + P + "Region;)V", state, region);
	}
}

/// <summary>What the beacon service hears in a scan: the advertisements that are iBeacons.</summary>
[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/IBeaconService$1")]
sealed class ScanCallback : JavaObject
{
	internal readonly List<IBeacon> Beacons = new ();

	[Java ("onLeScan", "(Landroid/bluetooth/BluetoothDevice;I[B)V")]
	public void OnLeScan (BluetoothDevice? device, int rssi, JArray scanRecord)
	{
		if (IBeacon.FromScanData (scanRecord, rssi, device) is { } b)
			Beacons.Add (b);
	}
}
