// Stands in for the SDK's beacon service callback (com.solnetra.thirdparty.radiusnetworks.ibeacon.service.Callback): the intent action a monitored or ranged region reports back through.
using JavaVm;

namespace JavaSide.Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service;

[JavaClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback")]
public sealed class Callback : JavaObject
{
	internal const string Sig = "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;";
	string? intentAction;

	[Java ("<init>", "(Ljava/lang/String;)V")] public void Init (string? intentAction) => this.intentAction = intentAction;
	public override string ToJavaString () => intentAction ?? "null";
}
