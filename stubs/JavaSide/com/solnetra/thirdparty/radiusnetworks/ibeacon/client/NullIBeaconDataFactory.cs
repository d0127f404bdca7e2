// Stands in for the SDK's default beacon data factory (com.solnetra.thirdparty.radiusnetworks.ibeacon.client.NullIBeaconDataFactory): it has no data to give, so a request is never answered.
using JavaVm;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/client/NullIBeaconDataFactory", Interfaces = ["com/solnetra/thirdparty/radiusnetworks/ibeacon/client/IBeaconDataFactory"])]
public class NullIBeaconDataFactory : JavaObject
{
	[Java ("requestIBeaconData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V")]
	public void RequestIBeaconData (JavaObject? beacon, JavaObject? notifier) { }
}
