// Stands in for the Bluetooth LE radio (android.bluetooth.BluetoothAdapter and BluetoothDevice): a scan hears the iBeacon advertisements of the beacons that IBeaconManager's beacon simulator lists.
using JavaVm;
using JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;

namespace JavaSide.Android.Bluetooth;

[JavaClass ("android/bluetooth/BluetoothDevice")]
public sealed class BluetoothDevice : JavaObject
{
	public string Address { get; init; } = "";
	[Java ("getAddress", "()Ljava/lang/String;")] public string GetAddress () => Address;
	public override string ToJavaString () => Address;
}

[JavaClass ("android/bluetooth/BluetoothAdapter")]
public sealed class BluetoothAdapter : JavaObject
{
	static readonly BluetoothAdapter adapter = new ();

	[Java ("getDefaultAdapter", "()Landroid/bluetooth/BluetoothAdapter;")] public static BluetoothAdapter GetDefaultAdapter () => adapter;
	// The stand-in radio is always on.
	[Java ("isEnabled", "()Z")] public bool IsEnabled () => true;
	[Java ("getRemoteDevice", "(Ljava/lang/String;)Landroid/bluetooth/BluetoothDevice;")] public BluetoothDevice GetRemoteDevice (string address) => new () { Address = address };

	/// <summary>One sweep of the air: the callback hears each simulated beacon's advertisement, with the beacon's RSSI and its device.</summary>
	[Java ("startLeScan", "(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;)Z")]
	public bool StartLeScan (JavaObject callback)
	{
		if (IBeaconManager.GetBeaconSimulator () is not { } simulator || Jvm.Call (simulator, "getBeacons", "()Ljava/util/List;") is not JArrayList beacons)
			return true;
		foreach (var b in beacons.Items.OfType<JavaObject> ()) {
			var address = (Jvm.Call (b, "getBluetoothAddress", "()Ljava/lang/String;") as JString)?.Value;
			Jvm.Call (callback, "onLeScan", "(Landroid/bluetooth/BluetoothDevice;I[B)V",
				address == null ? null : GetRemoteDevice (address), Jvm.Call (b, "getRssi", "()I"), Jvm.NewArray ("B", Advertisement (b)));
		}
		return true;
	}

	/// <summary>The iBeacon advertisement: flags, then manufacturer data (company 0x004C) of type 0x02, length 0x15: UUID, major, minor (big-endian) and the tx power at 1 m.</summary>
	static byte[] Advertisement (JavaObject beacon)
	{
		var uuid = Convert.FromHexString (((JString) Jvm.Call (beacon, "getProximityUuid", "()Ljava/lang/String;")!).Value.Replace ("-", ""));
		int major = (int) Jvm.Call (beacon, "getMajor", "()I")!, minor = (int) Jvm.Call (beacon, "getMinor", "()I")!;
		return [0x02, 0x01, 0x06, 0x1a, 0xff, 0x4c, 0x00, 0x02, 0x15, .. uuid, (byte) (major >> 8), (byte) major, (byte) (minor >> 8), (byte) minor,
			(byte) (int) Jvm.Call (beacon, "getTxPower", "()I")!];
	}
}
