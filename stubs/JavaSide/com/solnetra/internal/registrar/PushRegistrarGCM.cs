// Stands in for the SDK's GCM push registrar com.solnetra.internal.registrar.PushRegistrarGCM with GCM itself: a registration id is made from the app's package name and reported to the app's push event listener.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using JavaVm;

namespace JavaSide.Com.Solnetra.Internal.Registrar;

[JavaClass ("com/solnetra/internal/registrar/PushRegistrarGCM", Interfaces = ["com/solnetra/internal/registrar/PushRegistrar"])]
public class PushRegistrarGCM : JavaObject
{
	const string Listener = "com/solnetra/fragment/PushEventListener";
	// GCM's registrations: package name -> registration id.
	static readonly ConcurrentDictionary<string, string> registrations = new ();
	JavaObject? context;

	[Java ("<init>", "(Landroid/content/Context;)V")] public void Init (JavaObject? context) => this.context = context;

	static string PackageOf (JavaObject? context) =>
		context == null ? throw Jvm.Throw ("java/lang/NullPointerException", "context is null")
		: (Jvm.Call (context, "getPackageName", "()Ljava/lang/String;") as JString)?.Value ?? "";

	// An application id: dot-separated Java identifiers.
	static bool ValidPackage (string name) => Regex.IsMatch (name, @"^[A-Za-z][A-Za-z0-9_]*(\.[A-Za-z][A-Za-z0-9_]*)*$");

	/// <summary>GCM needs a context of an installed application: the stand-in device has Google services.</summary>
	[Java ("checkDevice", "(Landroid/content/Context;)V")] public void CheckDevice (JavaObject? context) => PackageOf (context);

	/// <summary>The manifest must declare the permission &lt;package&gt;.permission.C2D_MESSAGE, which needs a valid package name.</summary>
	[Java ("checkManifest", "(Landroid/content/Context;)V")]
	public static void CheckManifest (JavaObject? context)
	{
		var name = PackageOf (context);
		if (!ValidPackage (name))
			throw Jvm.Throw ("java/lang/IllegalStateException", $"Application does not define permission {name}.permission.C2D_MESSAGE");
	}

	[Java ("registerPW", "(Landroid/content/Context;)V")]
	public void RegisterPW (JavaObject? context)
	{
		var name = PackageOf (context);
		if (!ValidPackage (name)) {
			Report ("doOnRegisteredError", "INVALID_PARAMETERS");
			return;
		}
		var hash = SHA256.HashData (Encoding.UTF8.GetBytes (name));
		Report ("doOnRegistered", registrations.GetOrAdd (name, _ => "APA91b" + Convert.ToBase64String (hash).Replace ('+', '-').Replace ('/', '_').TrimEnd ('=')));
	}

	[Java ("unregisterPW", "(Landroid/content/Context;)V")]
	public void UnregisterPW (JavaObject? context)
	{
		if (registrations.TryRemove (PackageOf (context), out var id))
			Report ("doOnUnregistered", id);
		else
			Report ("doOnUnregisteredError", "NOT_REGISTERED");
	}

	/// <summary>GCM's reply goes to the context the registrar was made with, when it is a push event listener.</summary>
	void Report (string method, string value)
	{
		if (context != null && context.Class.IsAssignableTo (Jvm.FindClass (Listener)))
			Jvm.Call (context, method, "(Ljava/lang/String;)V", value);
	}
}
