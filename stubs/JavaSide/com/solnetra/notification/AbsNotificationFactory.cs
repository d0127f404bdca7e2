// Stands in for the SDK's notification classes com.solnetra.notification (AbsNotificationFactory, PushData, SoundType, VibrateType): notify hands the push to the factory's callbacks and posts the notification it makes.
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;
using JavaVm;
using JavaSide.Android.App;
using JavaSide.Android.Content;
using JavaSide.Android.OS;

namespace JavaSide.Com.Solnetra.Notification;

[JavaClass ("com/solnetra/notification/AbsNotificationFactory", Abstract = true)]
public class AbsNotificationFactory : JavaObject
{
	const string PushDataSig = "(Lcom/solnetra/notification/PushData;)";
	static readonly JsonSerializerOptions json = new () { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
	JavaObject? context;
	PushData? pushData;
	Intent? notifyIntent;

	[Java ("getContext", "()Landroid/content/Context;")] public JavaObject? GetContext () => context;
	[Java ("getNotifyIntent", "()Landroid/content/Intent;")] public Intent? GetNotifyIntent () => notifyIntent;
	[Java ("setNotifyIntent", "(Landroid/content/Intent;)V")] public void SetNotifyIntent (Intent? intent) => notifyIntent = intent;
	[Java ("getPushData", "()Lcom/solnetra/notification/PushData;")] public PushData? GetPushData () => pushData;

	[Java ("addCancel", "(Landroid/app/Notification;)V")] public void AddCancel (Android.App.Notification n) => n.Flags |= Android.App.Notification.FlagAutoCancel;

	[Java ("addLED", "(Landroid/app/Notification;ZI)V")]
	public void AddLED (Android.App.Notification n, bool enable, int color)
	{
		if (!enable)
			return;
		(n.LedARGB, n.LedOnMS, n.LedOffMS) = (color, 1000, 3000);
		n.Flags |= Android.App.Notification.FlagShowLights;
	}

	/// <summary>A named sound plays the app's raw resource of that name; none plays the default sound.</summary>
	[Java ("addSound", "(Landroid/app/Notification;Ljava/lang/String;)V")]
	public void AddSound (Android.App.Notification n, string? sound)
	{
		if (string.IsNullOrEmpty (sound))
			n.Defaults |= Android.App.Notification.DefaultSound;
		else
			n.Sound = new Android.Net.Uri ($"android.resource://{Package ()}/raw/{sound}");
	}

	[Java ("addVibration", "(Landroid/app/Notification;Z)V")]
	public void AddVibration (Android.App.Notification n, bool vibrate)
	{
		if (vibrate)
			n.Defaults |= Android.App.Notification.DefaultVibrate;
	}

	/// <summary>As Html.fromHtml: the text of the HTML, line breaks kept, tags dropped, entities decoded.</summary>
	[Java ("getContentFromHtml", "(Ljava/lang/String;)Ljava/lang/CharSequence;")]
	public JString GetContentFromHtml (string? html)
	{
		// The result is plain text, so bold, links and other styling that Html.fromHtml keeps as
		// spans are lost; newlines already in the source also stay as line breaks here, where
		// fromHtml turns them into spaces.
		var text = Regex.Replace (html ?? "", @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
		text = Regex.Replace (Regex.Replace (text, "<[^>]*>", ""), @"[ \t\r]+", " ");
		return new JString (WebUtility.HtmlDecode (text).Trim ());
	}

	/// <summary>A push arrived: the factory hears it, makes its notification (posted when there is one) and the app's listener gets the message.</summary>
	[Java ("notify", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/solnetra/notification/PushData;)V")]
	public void Notify (JavaObject? context, Bundle? extras, PushData? data)
	{
		(this.context, pushData) = (context, data);
		notifyIntent = new Intent { Action = Package () + ".MESSAGE" };
		if (extras != null)
			notifyIntent.PutExtras (extras);
		Jvm.Call (this, "onPushReceived", PushDataSig + "V", data);
		if (Jvm.Call (this, "onGenerateNotification", PushDataSig + "Landroid/app/Notification;", data) is Android.App.Notification n)
			NotificationManager.Post (n);
		if (context != null && context.Class.IsAssignableTo (Jvm.FindClass ("com/solnetra/fragment/PushEventListener")))
			Jvm.Call (context, "doOnMessageReceive", "(Ljava/lang/String;)V", JsonSerializer.Serialize (extras?.Map ?? new (), json));
	}

	string Package () => context == null ? ActivityThread.CurrentApplication ().PackageName
		: ((JString) Jvm.Call (context, "getPackageName", "()Ljava/lang/String;")!).Value;
}

[JavaClass ("com/solnetra/notification/PushData")]
public sealed class PushData : JavaObject
{
	readonly Bundle extras = new ();

	[Java ("<init>", "(Landroid/os/Bundle;)V")]
	public void Init (Bundle? b)
	{
		foreach (var e in b?.Map ?? [])
			extras.Map [e.Key] = e.Value;
	}

	[Java ("getTitle", "()Ljava/lang/String;")] public string? GetTitle () => extras.GetString ("title");
	[Java ("getMessage", "()Ljava/lang/String;")] public string? GetMessage () => extras.GetString ("message");
	[Java ("getSound", "()Ljava/lang/String;")] public string? GetSound () => extras.GetString ("sound");
}

[JavaClass ("com/solnetra/notification/SoundType", Super = "java/lang/Enum")]
public sealed class SoundType : JEnum
{
	internal static readonly SoundType[] All = Make<SoundType> ("DEFAULT_MODE", "NO_SOUND", "ALWAYS");

	[Java ("DEFAULT_MODE", "Lcom/solnetra/notification/SoundType;")] public static SoundType DefaultMode => All [0];
	[Java ("NO_SOUND", "Lcom/solnetra/notification/SoundType;")] public static SoundType NoSound => All [1];
	[Java ("ALWAYS", "Lcom/solnetra/notification/SoundType;")] public static SoundType Always => All [2];

	[Java ("getValue", "()I")] public int GetValue () => Ordinal;
	/// <summary>The constant of that value; null for none.</summary>
	[Java ("fromInt", "(I)Lcom/solnetra/notification/SoundType;")] public static SoundType? FromInt (int value) => All.FirstOrDefault (t => t.Ordinal == value);
	[Java ("valueOf", "(Ljava/lang/String;)Lcom/solnetra/notification/SoundType;")] public static SoundType ValueOf (string? name) => ValueOf (All, name);
	[Java ("values", "()[Lcom/solnetra/notification/SoundType;")] public static JArray Values () => Values (All);
}

[JavaClass ("com/solnetra/notification/VibrateType", Super = "java/lang/Enum")]
public sealed class VibrateType : JEnum
{
	internal static readonly VibrateType[] All = Make<VibrateType> ("DEFAULT_MODE", "NO_VIBRATE", "ALWAYS");

	[Java ("DEFAULT_MODE", "Lcom/solnetra/notification/VibrateType;")] public static VibrateType DefaultMode => All [0];
	[Java ("NO_VIBRATE", "Lcom/solnetra/notification/VibrateType;")] public static VibrateType NoVibrate => All [1];
	[Java ("ALWAYS", "Lcom/solnetra/notification/VibrateType;")] public static VibrateType Always => All [2];

	[Java ("getValue", "()I")] public int GetValue () => Ordinal;
	/// <summary>The constant of that value; null for none.</summary>
	[Java ("fromInt", "(I)Lcom/solnetra/notification/VibrateType;")] public static VibrateType? FromInt (int value) => All.FirstOrDefault (t => t.Ordinal == value);
	[Java ("valueOf", "(Ljava/lang/String;)Lcom/solnetra/notification/VibrateType;")] public static VibrateType ValueOf (string? name) => ValueOf (All, name);
	[Java ("values", "()[Lcom/solnetra/notification/VibrateType;")] public static JArray Values () => Values (All);
}
