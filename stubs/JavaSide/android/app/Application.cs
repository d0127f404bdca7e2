// Stands in for the Android framework's application object (android.app.Application, reached through ActivityThread.currentApplication()): the running program's context.
using System.Reflection;
using JavaVm;

namespace JavaSide.Android.App;

[JavaClass ("android/app/Application", Super = "android/content/Context")]
public sealed class Application : JavaObject
{
	public string PackageName { get; init; } = "";
	[Java ("getPackageName", "()Ljava/lang/String;")] public string GetPackageName () => PackageName;
	[Java ("getApplicationContext", "()Landroid/content/Context;")] public JavaObject GetApplicationContext () => this;
}

[JavaClass ("android/app/ActivityThread")]
public sealed class ActivityThread : JavaObject
{
	static Application? current;

	/// <summary>The one application of this process; its package name is the program's assembly name.</summary>
	[Java ("currentApplication", "()Landroid/app/Application;")]
	public static Application CurrentApplication () =>
		current ??= new Application { PackageName = (Assembly.GetEntryAssembly ()?.GetName ().Name ?? "app").ToLowerInvariant () };
}
