// Stands in for the SDK's iBeacon class (com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeacon): identity, signal, distance estimate, data requests and the parsing of iBeacon advertisements.
using JavaVm;
using JavaSide.Android.Bluetooth;
using JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon")]
public class IBeacon : JavaObject
{
	internal const string Sig = "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;";
	const int ProximityUnknown = 0, ProximityImmediate = 1, ProximityNear = 2, ProximityFar = 3;

	[Java ("iBeaconDataFactory", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/client/IBeaconDataFactory;")]
	protected static JavaObject? iBeaconDataFactory = new NullIBeaconDataFactory ();

	protected internal string? proximityUuid, bluetoothAddress;
	protected internal int major, minor, txPower, rssi;
	protected double? accuracy;
	protected int? proximity;
	[Java ("runningAverageRssi", "Ljava/lang/Double;")] protected JDouble? runningAverageRssi;

	[Java ("<init>", "(Ljava/lang/String;II)V")]
	public void Init (string? proximityUuid, int major, int minor) => (this.proximityUuid, this.major, this.minor) = (proximityUuid, major, minor);

	[Java ("<init>", "(Ljava/lang/String;IIII)V")]
	public void Init (string? proximityUuid, int major, int minor, int txPower, int rssi) => (this.proximityUuid, this.major, this.minor, this.txPower, this.rssi) = (proximityUuid, major, minor, txPower, rssi);

	[Java ("<init>", "(" + Sig + ")V")]
	public void Init (IBeacon other) => (proximityUuid, major, minor, txPower, rssi, bluetoothAddress, runningAverageRssi) =
		(other.proximityUuid, other.major, other.minor, other.txPower, other.rssi, other.bluetoothAddress, other.runningAverageRssi);

	[Java ("getProximityUuid", "()Ljava/lang/String;")] public string? GetProximityUuid () => proximityUuid;
	[Java ("getMajor", "()I")] public int GetMajor () => major;
	[Java ("getMinor", "()I")] public int GetMinor () => minor;
	[Java ("getTxPower", "()I")] public int GetTxPower () => txPower;
	[Java ("getRssi", "()I")] public int GetRssi () => rssi;
	[Java ("getBluetoothAddress", "()Ljava/lang/String;")] public string? GetBluetoothAddress () => bluetoothAddress;

	/// <summary>Metres, from the tx power and the running average RSSI (the last RSSI until there is one).</summary>
	[Java ("getAccuracy", "()D")] public double GetAccuracy () => accuracy ??= CalculateAccuracy (txPower, runningAverageRssi?.Value ?? rssi);
	[Java ("getProximity", "()I")] public int GetProximity () => proximity ??= CalculateProximity ((double) Jvm.Call (this, "getAccuracy", "()D")!);

	/// <summary>Distance in metres by the log-distance path loss model in free space: txPower is the RSSI measured at 1 m. -1 (unknown) without an RSSI reading.</summary>
	[Java ("calculateAccuracy", "(ID)D")]
	protected static double CalculateAccuracy (int txPower, double rssi) => rssi == 0 ? -1 : Math.Pow (10, (txPower - rssi) / 20.0);

	/// <summary>Under half a metre is immediate, up to 4 m near, beyond that far; an unknown distance is an unknown proximity.</summary>
	[Java ("calculateProximity", "(D)I")]
	protected static int CalculateProximity (double accuracy) =>
		accuracy < 0 ? ProximityUnknown : accuracy < 0.5 ? ProximityImmediate : accuracy <= 4 ? ProximityNear : ProximityFar;

	[Java ("fromScanData", "([BI)" + Sig)] public static IBeacon? FromScanData (JArray? scanData, int rssi) => FromScanData (scanData, rssi, null);

	/// <summary>The iBeacon in a scan record: among its AD structures (length, type, data), manufacturer data (type 0xFF) whose company id is followed by
	/// 0x02 0x15 and 21 bytes: the proximity UUID (16), major and minor (2 each, big-endian) and the tx power at 1 m (a signed byte). Null when there is none.</summary>
	[Java ("fromScanData", "([BILandroid/bluetooth/BluetoothDevice;)" + Sig)]
	public static IBeacon? FromScanData (JArray? scanData, int rssi, BluetoothDevice? device)
	{
		var b = (byte[]?) scanData?.Data ?? [];
		for (int i = 0; i + 1 < b.Length && b [i] != 0; i += b [i] + 1) {
			if (b [i + 1] != 0xff || b [i] < 26 || i + b [i] >= b.Length || b [i + 4] != 0x02 || b [i + 5] != 0x15)
				continue;
			var u = Convert.ToHexString (b, i + 6, 16).ToLowerInvariant ();
			return new IBeacon {
				proximityUuid = $"{u [..8]}-{u [8..12]}-{u [12..16]}-{u [16..20]}-{u [20..]}", major = b [i + 22] << 8 | b [i + 23], minor = b [i + 24] << 8 | b [i + 25],
				txPower = (sbyte) b [i + 26], rssi = rssi, bluetoothAddress = device?.Address,
			};
		}
		return null;
	}

	/// <summary>Asks the beacon data factory for this beacon's data, to be reported to the notifier.</summary>
	[Java ("requestData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V")]
	public void RequestData (JavaObject? notifier) =>
		Jvm.Call (iBeaconDataFactory!, "requestIBeaconData", "(" + Sig + "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V", this, notifier);

	// The same beacon: the same proximity UUID (in any case), major and minor.
	public override bool JavaEquals (JavaObject? other) =>
		other is IBeacon b && string.Equals (b.proximityUuid, proximityUuid, StringComparison.OrdinalIgnoreCase) && b.major == major && b.minor == minor;
	public override int JavaHashCode () => HashCode.Combine (proximityUuid?.ToLowerInvariant (), major, minor);
	public override string ToJavaString () => $"{proximityUuid} {major}/{minor}";
}
