// The push, notification, rich page and in-app jobs, as an app would use them on the runtime stand-in.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Solnetra.Fragment;
using Com.Solnetra.Inapp;
using Com.Solnetra.Internal.Registrar;
using Com.Solnetra.Notification;
using Com.Solnetra.Richpages;
using DeployEventType = Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType;

static class PushExample
{
	/// <summary>
	/// Runs the push registration, notification, rich page and in-app parts in order. The page
	/// server stays up until Run returns, because the using declaration disposes it only then.
	/// </summary>
	public static void Run ()
	{
		Console.WriteLine ("== Push registration and events ==");
		// One activity serves both as the Context the push calls need and as the listener that
		// prints their events.
		var app = new MainActivity ();
		IPushRegistrar registrar = new PushRegistrarGCM (app);
		Console.WriteLine ($"GCM: message intent {PushRegistrarGCM.IntentFromGcmMessage}, registration intent {PushRegistrarGCM.IntentFromGcmRegistrationCallback}, permission {PushRegistrarGCM.PermissionGcmIntents}");
		registrar.CheckDevice (app);
		PushRegistrarGCM.CheckManifest (app);
		registrar.RegisterPW (app);
		registrar.UnregisterPW (app);
		// A second UnregisterPW right after the first, so its output can be compared with the
		// first call's.
		registrar.UnregisterPW (app);

		Console.WriteLine ("== Notification factory ==");
		var extras = new Bundle ();
		extras.PutString ("title", "Weekend sale");
		// The message is HTML with an entity and a line break, for the factory's
		// GetContentFromHtml to turn into display text.
		extras.PutString ("message", "<b>50%</b> off &amp; free delivery<br>until Sunday");
		extras.PutString ("sound", "chime");
		var factory = new MyNotificationFactory ();
		// PushData is built from the same extras that Notify receives.
		factory.Notify (app, extras, new PushData (extras));
		// The user opens the notification: Java hands the activity to the factory.
		JNIEnv.CallVoidMethod (factory.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (factory.Handle), "onPushHandle", "(Landroid/app/Activity;)V"), new JValue (app));
		// For 9, the `??` prints the word null when FromInt returns null, so an unknown value
		// doesn't throw here.
		Console.WriteLine ($"SoundType: {string.Join (", ", SoundType.Values ().Select (t => $"{t.Name ()}={t.Value}"))}; FromInt(2)={SoundType.FromInt (2)?.Name ()}, FromInt(9)={SoundType.FromInt (9)?.Name () ?? "null"}");
		Console.WriteLine ($"VibrateType: {string.Join (", ", VibrateType.Values ().Select (t => $"{t.Name ()}={t.Value}"))}; ValueOf(\"ALWAYS\").Value={VibrateType.ValueOf ("ALWAYS").Value}");

		Console.WriteLine ("== Rich page ==");
		using var server = PageServer (out var root);
		// The page URL arrives through the intent's data, as it would when the activity is opened
		// by a VIEW intent.
		var page = new MyRichPage { Intent = new Intent ("android.intent.action.VIEW").SetData (Android.Net.Uri.Parse (root + "sale.html")) };
		// OnCreate is called directly with no saved state. The next line waits up to 10 s for
		// Done, which either load callback sets.
		page.OnCreate (null);
		page.Done.Wait (TimeSpan.FromSeconds (10));
		var broken = new MyRichPage ();
		// Builds the load task directly, for a path the server answers with 404. The page serves
		// as both constructor arguments and as the load listener.
		var task = new RichPageActivity.GetPageTask (broken, broken, root + "gone.html");
		task.SetOnPageLoadListener (broken);
		task.Execute ();
		broken.Done.Wait (TimeSpan.FromSeconds (10));
		// Presses OK on the dialog showing at this moment, if there is one; `?.` skips the press
		// when none is.
		JavaSide.Android.App.AlertDialog.Showing?.PressPositive ();
		Console.WriteLine ($"after OK: finishing={broken.IsFinishing}");
		IntPtr client = JNIEnv.FindClass ("com/solnetra/richpages/RichPageActivity$HelloWebViewClient");
		// Creates the page's nested web view client through JNI and prints which managed type
		// wraps it.
		Console.WriteLine ($"the page's web view client as C# sees it: {Java.Lang.Object.GetObject<Android.Webkit.WebViewClient> (JNIEnv.NewObject (client, JNIEnv.GetMethodID (client, "<init>", "()V")), JniHandleOwnership.TransferLocalRef)!.GetType ().FullName}");

		Console.WriteLine ("== In-app events ==");
		Console.WriteLine ($"DeployEventType: {string.Join (", ", DeployEventType.Values ().Select (t => t.Name ()))}; ValueOf(\"DEPLOYING\")={DeployEventType.ValueOf ("DEPLOYING").Name ()}");
		IntPtr relayClass = JNIEnv.FindClass ("standin/inapp/InAppEventRelay"), eventClass = JNIEnv.FindClass ("com/solnetra/inapp/InAppEvent");
		// The Java relay object is taken as an IInAppEventListener, so calls on it go into Java
		// code.
		var javaListener = Java.Lang.Object.GetObject<IInAppEventListener> (JNIEnv.NewObject (relayClass, JNIEnv.GetMethodID (relayClass, "<init>", "()V")), JniHandleOwnership.TransferLocalRef)!;
		// MyInAppListener is registered on the relay, so anything the relay passes on gets
		// printed.
		JNIEnv.CallVoidMethod (javaListener.Handle, JNIEnv.GetMethodID (relayClass, "addListener", "(Lcom/solnetra/inapp/InAppEventListener;)V"), new JValue (new MyInAppListener ()));
		foreach (var type in new [] { DeployEventType.StartDownloadAndDeploy, DeployEventType.FinishDeploy })
			javaListener.OnNewDeployEvent (new MyDeployEvent (type));
		// An InAppEvent made through its one-String constructor goes through the relay the same
		// way as the deploy events.
		javaListener.OnNewInAppEvent (Java.Lang.Object.GetObject<InAppEvent> (JNIEnv.NewObject (eventClass, JNIEnv.GetMethodID (eventClass, "<init>", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString ("banner opened"))), JniHandleOwnership.TransferLocalRef)!);
	}

	/// <summary>A page server on 127.0.0.1: /sale.html is a page, anything else is not found.</summary>
	static HttpListener PageServer (out string root)
	{
		// Port 0 lets the system pick a free loopback port. The probe is stopped at once so
		// HttpListener can take that port.
		var probe = new TcpListener (IPAddress.Loopback, 0);
		probe.Start ();
		root = $"http://127.0.0.1:{((IPEndPoint) probe.LocalEndpoint).Port}/";
		probe.Stop ();
		var server = new HttpListener ();
		// The prefix ends in a slash, as HttpListener requires.
		server.Prefixes.Add (root);
		server.Start ();
		// Serves requests on a background task while the listener runs; the task is not awaited.
		_ = Task.Run (async () => {
			while (server.IsListening) {
				var c = await server.GetContextAsync ();
				// Only the exact path /sale.html has a body. Any other path, such as /gone.html,
				// gets a 404 with an empty body.
				var page = c.Request.Url!.AbsolutePath == "/sale.html" ? Encoding.UTF8.GetBytes ("<h1>Weekend sale</h1>") : null;
				c.Response.StatusCode = page == null ? 404 : 200;
				c.Response.OutputStream.Write (page ?? []);
				// Closing the response sends it and ends this request before the loop waits for
				// the next one.
				c.Response.Close ();
			}
		});
		return server;
	}
}

/// <summary>The app's activity hears its push events.</summary>
class MainActivity : Activity, IPushEventListener
{
	/// <summary>
	/// Each callback prints its single string argument, labelled with the event it belongs to.
	/// </summary>
	public void DoOnMessageReceive (string p0) => Console.WriteLine ($"app: message {p0}");
	public void DoOnRegistered (string p0) => Console.WriteLine ($"app: registered as {p0}");
	public void DoOnRegisteredError (string p0) => Console.WriteLine ($"app: registration failed: {p0}");
	public void DoOnUnregistered (string p0) => Console.WriteLine ($"app: unregistered {p0}");
	public void DoOnUnregisteredError (string p0) => Console.WriteLine ($"app: unregistration failed: {p0}");
}

class MyNotificationFactory : AbsNotificationFactory
{
	public override void OnPushReceived (PushData p0) => Console.WriteLine ($"factory: push received \"{p0.Title}\"");

	public override Notification OnGenerateNotification (PushData p0)
	{
		// Android's constructor taking an icon value, ticker text and a time, here 0. The ticker
		// text is the message after HTML conversion.
		var n = new Notification (1, GetContentFromHtml (p0.Message), 0);
		AddCancel (n);
		// 0xff00ff00 is larger than int.MaxValue, so `unchecked` is needed to cast it to the int
		// color argument.
		AddLED (n, true, unchecked ((int) 0xff00ff00));
		AddSound (n, p0.Sound);
		AddVibration (n, true);
		// Compares the JNI handles of the factory's PushData and the parameter.
		Console.WriteLine ($"factory: notification for {Context.PackageName}, opening {NotifyIntent.Action} with title \"{NotifyIntent.GetStringExtra ("title")}\"; push data is the one given: {PushData.Handle == p0.Handle}");
		return n;
	}

	public override void OnPushHandle (Activity p0) => Console.WriteLine ($"factory: push opened in {p0.GetType ().Name}");
}

class MyRichPage : RichPageActivity
{
	public readonly ManualResetEventSlim Done = new ();

	public override void OnPageLoadSuccess (byte[] p0, string p1)
	{
		// Base runs first, then the output. Done is set last so the waiting thread resumes only
		// after both.
		base.OnPageLoadSuccess (p0, p1);
		Console.WriteLine ($"rich page: loaded {p0.Length} bytes from {p1}: {Encoding.UTF8.GetString (p0)}");
		Done.Set ();
	}

	public override void OnPageLoadFailed ()
	{
		Console.WriteLine ("rich page: load failed");
		// Here the message comes before the base call, and Done is still set last.
		base.OnPageLoadFailed ();
		Done.Set ();
	}

	public override void OnClick (Android.Content.IDialogInterface p0, int p1)
	{
		Console.WriteLine ($"rich page: dialog button {p1} pressed");
		// Logs the button first, then lets the base handle the click.
		base.OnClick (p0, p1);
	}
}

/// <summary>
/// Passes the event type on to the abstract base constructor and adds nothing else.
/// </summary>
class MyDeployEvent (DeployEventType type) : AbsInAppDeployEvent (type) { }

class MyInAppListener : Java.Lang.Object, IInAppEventListener
{
	public void OnNewDeployEvent (AbsInAppDeployEvent p0) => Console.WriteLine ($"in-app: deploy event {p0.EventType.Name ()}");
	public void OnNewInAppEvent (InAppEvent p0) => Console.WriteLine ($"in-app: event \"{p0}\"");
}
