// Stands in for the SDK's in-app classes com.solnetra.inapp (AbsInAppDeployEvent and its DeployEventType, InAppEvent) and for a Java InAppEventListener that relays each event to the listeners added to it.
using JavaVm;

namespace JavaSide.Com.Solnetra.Inapp;

[JavaClass ("com/solnetra/inapp/AbsInAppDeployEvent", Abstract = true, Interfaces = ["java/io/Serializable"])]
public class AbsInAppDeployEvent : JavaObject
{
	DeployEventType? type;
	[Java ("<init>", "(Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;)V")] public void Init (DeployEventType? type) => this.type = type;
	[Java ("getEventType", "()Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;")] public DeployEventType? GetEventType () => type;
}

[JavaClass ("com/solnetra/inapp/AbsInAppDeployEvent$DeployEventType", Super = "java/lang/Enum")]
public sealed class DeployEventType : JEnum
{
	const string Sig = "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;";
	// In the order an in-app bundle goes through them.
	internal static readonly DeployEventType[] All = Make<DeployEventType> ("START_DOWNLOAD_AND_DEPLOY", "DOWNLOADING", "FINISH_DOWNLOAD",
		"DEPLOYING", "FINISH_DEPLOY", "START_UPDATE", "FINISH_UPDATE", "UPDATE_FAILED");

	[Java ("START_DOWNLOAD_AND_DEPLOY", Sig)] public static DeployEventType StartDownloadAndDeploy => All [0];
	[Java ("DOWNLOADING", Sig)] public static DeployEventType Downloading => All [1];
	[Java ("FINISH_DOWNLOAD", Sig)] public static DeployEventType FinishDownload => All [2];
	[Java ("DEPLOYING", Sig)] public static DeployEventType Deploying => All [3];
	[Java ("FINISH_DEPLOY", Sig)] public static DeployEventType FinishDeploy => All [4];
	[Java ("START_UPDATE", Sig)] public static DeployEventType StartUpdate => All [5];
	[Java ("FINISH_UPDATE", Sig)] public static DeployEventType FinishUpdate => All [6];
	[Java ("UPDATE_FAILED", Sig)] public static DeployEventType UpdateFailed => All [7];

	[Java ("valueOf", "(Ljava/lang/String;)" + Sig)] public static DeployEventType ValueOf (string? name) => ValueOf (All, name);
	[Java ("values", "()[" + Sig)] public static JArray Values () => Values (All);
}

[JavaClass ("com/solnetra/inapp/InAppEvent")]
public sealed class InAppEvent : JavaObject
{
	string name = "";
	[Java ("<init>", "(Ljava/lang/String;)V")] public void Init (string? name) => this.name = name ?? "";
	public override string ToJavaString () => name;
}

/// <summary>A Java listener that hands each event on to the listeners added to it.</summary>
[JavaClass ("standin/inapp/InAppEventRelay", Interfaces = ["com/solnetra/inapp/InAppEventListener"])]
public sealed class InAppEventRelay : JavaObject
{
	readonly List<JavaObject> listeners = [];
	[Java ("addListener", "(Lcom/solnetra/inapp/InAppEventListener;)V")] public void AddListener (JavaObject listener) => listeners.Add (listener);

	[Java ("onNewDeployEvent", "(Lcom/solnetra/inapp/AbsInAppDeployEvent;)V")]
	public void OnNewDeployEvent (JavaObject? e) => listeners.ForEach (l => Jvm.Call (l, "onNewDeployEvent", "(Lcom/solnetra/inapp/AbsInAppDeployEvent;)V", e));

	[Java ("onNewInAppEvent", "(Lcom/solnetra/inapp/InAppEvent;)V")]
	public void OnNewInAppEvent (JavaObject? e) => listeners.ForEach (l => Jvm.Call (l, "onNewInAppEvent", "(Lcom/solnetra/inapp/InAppEvent;)V", e));
}
