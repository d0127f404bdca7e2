// Stands in for android.app.Activity (intent, finishing), AlertDialog (printed; its button is pressed for the user), Notification (its fields) and NotificationManager (prints what is posted).
using JavaVm;
using JavaSide.Android.Content;

namespace JavaSide.Android.App;

[JavaClass ("android/app/Activity", Super = "android/content/Context")]
public class Activity : JavaObject
{
	bool finishing;
	public Intent? Intent { get; set; }

	[Java ("getPackageName", "()Ljava/lang/String;")] public string GetPackageName () => ActivityThread.CurrentApplication ().PackageName;
	[Java ("getIntent", "()Landroid/content/Intent;")] public Intent? GetIntent () => Intent;
	[Java ("setIntent", "(Landroid/content/Intent;)V")] public void SetIntent (Intent? intent) => Intent = intent;
	[Java ("onCreate", "(Landroid/os/Bundle;)V")] public virtual void OnCreate (OS.Bundle? savedInstanceState) { }
	[Java ("finish", "()V")] public void Finish () => finishing = true;
	[Java ("isFinishing", "()Z")] public bool IsFinishing () => finishing;
}

[JavaClass ("android/app/AlertDialog", Interfaces = ["android/content/DialogInterface"])]
public sealed class AlertDialog : JavaObject
{
	/// <summary>The dialog on the screen, if any.</summary>
	public static AlertDialog? Showing { get; private set; }
	public const int ButtonPositive = -1;

	public string? Title { get; init; }
	public string? Message { get; init; }
	public string? PositiveButton { get; init; }
	public JavaObject? OnClickListener { get; init; }

	public void Show ()
	{
		Showing = this;
		Console.WriteLine ($"[dialog] {Title}: {Message} [{PositiveButton}]");
	}

	[Java ("dismiss", "()V")] public void Dismiss () { if (Showing == this) Showing = null; }

	/// <summary>The user presses the positive button: its listener hears onClick(dialog, BUTTON_POSITIVE).</summary>
	public void PressPositive () => Jvm.Call (OnClickListener!, "onClick", "(Landroid/content/DialogInterface;I)V", this, ButtonPositive);
}

[JavaClass ("android/app/Notification")]
public sealed class Notification : JavaObject
{
	public const int FlagShowLights = 1, FlagAutoCancel = 16, DefaultSound = 1, DefaultVibrate = 2;
	public int Icon, Flags, Defaults, LedARGB, LedOnMS, LedOffMS;
	public long When;
	public string? TickerText;
	public Net.Uri? Sound;
}

[JavaClass ("android/app/NotificationManager")]
public sealed class NotificationManager : JavaObject
{
	static int lastId;

	/// <summary>Shows the notification in the status bar: here, one printed line.</summary>
	public static void Post (Notification n) =>
		Console.WriteLine ($"[notification #{Interlocked.Increment (ref lastId)}] \"{n.TickerText?.Replace ("\n", "\\n")}\" flags={n.Flags} defaults={n.Defaults} led=#{n.LedARGB:x8} sound={n.Sound?.Value ?? "-"}");
}
