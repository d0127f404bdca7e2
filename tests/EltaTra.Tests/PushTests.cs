/*
 * Exercises the push layer: the GCM registrar reporting back to a listening activity, the listener
 * implementor that routes Java calls to C# handlers, a notification factory driven by Notify, the
 * sound and vibrate enums, and in-app event relaying. App and Factory record each callback as a
 * string, so each test compares an ordered list against the reports expected from the SDK. Several
 * calls are made by name through JNI so that dispatch starts in Java before it reaches the C#
 * override.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Com.Solnetra.Fragment;
using Com.Solnetra.Inapp;
using Com.Solnetra.Internal.Registrar;
using Com.Solnetra.Notification;
using JavaVm;
using Xunit;
using DeployEventType = Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType;

namespace EltaTra.Tests;

public class PushTests
{
	// An app's activity that hears push events.
	class App : Activity, IPushEventListener
	{
		/// <summary>
		/// One entry per callback, in call order, prefixed with the event.
		/// </summary>
		public readonly List<string> Heard = [];
		public void DoOnMessageReceive (string p0) => Heard.Add ("message " + p0);
		public void DoOnRegistered (string p0) => Heard.Add ("registered " + p0);
		public void DoOnRegisteredError (string p0) => Heard.Add ("registration error " + p0);
		public void DoOnUnregistered (string p0) => Heard.Add ("unregistered " + p0);
		public void DoOnUnregisteredError (string p0) => Heard.Add ("unregistration error " + p0);
	}

	[Fact]
	public void RegistrarRegistersTheAppAndReportsBack ()
	{
		var app = new App ();
		// The registrar reports to the App given here, which is also passed as the context below.
		IPushRegistrar registrar = new PushRegistrarGCM (app);
		registrar.CheckDevice (app);
		PushRegistrarGCM.CheckManifest (app);
		// Registering twice reports the same id twice; the first unregister succeeds and the
		// second reports NOT_REGISTERED.
		registrar.RegisterPW (app);
		registrar.RegisterPW (app);
		registrar.UnregisterPW (app);
		registrar.UnregisterPW (app);
		// Cuts the id from the first entry by dropping the "registered " prefix, then reuses it to
		// check every later entry.
		var id = app.Heard [0] ["registered ".Length..];
		Assert.Matches ("^APA91b[A-Za-z0-9_-]{43}$", id);
		Assert.Equal (["registered " + id, "registered " + id, "unregistered " + id, "unregistration error NOT_REGISTERED"], app.Heard);
		Assert.Equal (("com.google.android.c2dm.intent.RECEIVE", "com.google.android.c2dm.permission.SEND"), (PushRegistrarGCM.IntentFromGcmMessage, PushRegistrarGCM.PermissionGcmIntents));
	}

	[Fact]
	public void RegistrationOfAnInvalidPackageFails ()
	{
		var app = new App ();
		// Wraps a Java-side Application with an invalid package name as a Context, taking over the
		// local reference made by Jvm.Ref.
		var other = Java.Lang.Object.GetObject<Android.Content.Context> (Jvm.Ref (new JavaSide.Android.App.Application { PackageName = "not a package" }), JniHandleOwnership.TransferLocalRef)!;
		// The Java IllegalStateException arrives as a RuntimeException whose ToString begins with
		// the Java class name.
		var e = Assert.Throws<Java.Lang.RuntimeException> (() => PushRegistrarGCM.CheckManifest (other));
		Assert.Equal ("java.lang.IllegalStateException: Application does not define permission not a package.permission.C2D_MESSAGE", e.ToString ());
		// The bad context makes registration fail, but it doesn't throw; the error goes to app,
		// which was given to the registrar.
		new PushRegistrarGCM (app).RegisterPW (other);
		Assert.Equal (["registration error INVALID_PARAMETERS"], app.Heard);
	}

	[Fact]
	public void ImplementorRaisesTheHandlerOfEachCallFromJava ()
	{
		var sender = new object ();
		var heard = new List<(object, string)> ();
		// The implementor passes sender to every handler, which the assertion checks.
		var listener = new IPushEventListenerImplementor (sender) {
			DoOnMessageReceiveHandler = (s, e) => heard.Add ((s, "message " + e.P0)),
			DoOnRegisteredHandler = (s, e) => heard.Add ((s, "registered " + e.P0)),
			DoOnRegisteredErrorHandler = (s, e) => heard.Add ((s, "registration error " + e.P0)),
			DoOnUnregisteredHandler = (s, e) => heard.Add ((s, "unregistered " + e.P0)),
		};
		// All five Java methods are called on the implementor's handle, including the one that has
		// no handler.
		var cls = JNIEnv.GetObjectClass (listener.Handle);
		foreach (var (method, value) in new [] { ("doOnMessageReceive", "{}"), ("doOnRegistered", "id1"), ("doOnRegisteredError", "E1"), ("doOnUnregistered", "id1"), ("doOnUnregisteredError", "E2") })
			JNIEnv.CallVoidMethod (listener.Handle, JNIEnv.GetMethodID (cls, method, "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (value)));
		// No handler for the unregistration error: that call does nothing.
		Assert.Equal ([(sender, "message {}"), (sender, "registered id1"), (sender, "registration error E1"), (sender, "unregistered id1")], heard);
		// __IsEmpty is true for an implementor with no handler set and false once any handler is
		// set.
		Assert.False (IPushEventListenerImplementor.__IsEmpty (listener));
		Assert.True (IPushEventListenerImplementor.__IsEmpty (new IPushEventListenerImplementor (sender)));
	}

	class Factory : AbsNotificationFactory
	{
		public readonly List<string> Calls = [];
		public Notification? Made;
		public override void OnPushReceived (PushData p0) => Calls.Add ($"received {p0.Title}");
		public override Notification OnGenerateNotification (PushData p0)
		{
			// GetContentFromHtml turns "<b>50%</b> off &amp; more<br/>today" into the ticker text
			// "50% off & more\ntoday", as asserted below.
			Made = new Notification (17, GetContentFromHtml (p0.Message), 0);
			// AddCancel and AddLED set the AutoCancel and ShowLights flags and the LED colour;
			// AddSound turns "chime" into a raw resource URI under the package;
			// AddVibration(false) leaves Defaults at 0.
			AddCancel (Made);
			AddLED (Made, true, 0x00ff00);
			AddSound (Made, p0.Sound);
			AddVibration (Made, false);
			// Context, NotifyIntent and PushData are inherited values that Notify sets before this
			// runs; comparing handles shows they are the same Java object as p0.
			Calls.Add ($"generate for {Context.PackageName}: opens {NotifyIntent.Action} titled {NotifyIntent.GetStringExtra ("title")}, same data {PushData.Handle == p0.Handle}");
			return Made;
		}
		public override void OnPushHandle (Activity p0) => Calls.Add ("opened in " + p0.GetType ().Name);
	}

	[Fact]
	public void NotifyReachesTheFactoryAndTheAppHearsTheMessage ()
	{
		var app = new App ();
		var extras = new Bundle ();
		extras.PutString ("title", "Sale");
		extras.PutString ("message", "<b>50%</b> off &amp; more<br/>today");
		extras.PutString ("sound", "chime");
		var factory = new Factory ();
		// Notify calls OnPushReceived and then OnGenerateNotification, and sends the extras to app
		// as a JSON message in insertion order.
		factory.Notify (app, extras, new PushData (extras));
		// Opening the notification hands the activity to the factory, as the SDK does.
		JNIEnv.CallVoidMethod (factory.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (factory.Handle), "onPushHandle", "(Landroid/app/Activity;)V"), new JValue (app));

		// testhost is the test process's package name, and the intent action is that name followed
		// by ".MESSAGE".
		Assert.Equal (["received Sale", "generate for testhost: opens testhost.MESSAGE titled Sale, same data True", "opened in App"], factory.Calls);
		var n = factory.Made!;
		Assert.Equal (("50% off & more\ntoday", NotificationFlags.AutoCancel | NotificationFlags.ShowLights, (NotificationDefaults) 0, 0x00ff00),
			(n.TickerText, n.Flags, n.Defaults, n.LedARGB));
		Assert.Equal ("android.resource://testhost/raw/chime", n.Sound!.ToString ());
		Assert.Equal (["message {\"title\":\"Sale\",\"message\":\"<b>50%</b> off &amp; more<br/>today\",\"sound\":\"chime\"}"], app.Heard);
	}

	[Fact]
	public void SoundAndVibrateTypesMapTheirValues ()
	{
		Assert.Equal (["DEFAULT_MODE", "NO_SOUND", "ALWAYS"], SoundType.Values ().Select (t => t.Name ()));
		// Values are 0, 1 and 2 in declaration order; FromInt returns null outside that range, as
		// 3 and -1 show below.
		Assert.Equal ([0, 1, 2], VibrateType.Values ().Select (t => t.Value));
		Assert.Same (SoundType.Always, SoundType.FromInt (SoundType.Always.Value));
		Assert.Same (VibrateType.NoVibrate, VibrateType.ValueOf ("NO_VIBRATE"));
		Assert.Same (SoundType.NoSound, SoundType.ValueOf ("NO_SOUND"));
		Assert.Null (SoundType.FromInt (3));
		Assert.Null (VibrateType.FromInt (-1));
	}

	/// <summary>
	/// A concrete subclass, needed because AbsInAppDeployEvent is abstract; it only passes the type
	/// through.
	/// </summary>
	class Deploy (DeployEventType type) : AbsInAppDeployEvent (type) { }

	class Heard : Java.Lang.Object, IInAppEventListener
	{
		public readonly List<Java.Lang.Object> Events = [];
		public void OnNewDeployEvent (AbsInAppDeployEvent p0) => Events.Add (p0);
		public void OnNewInAppEvent (InAppEvent p0) => Events.Add (p0);
	}

	[Fact]
	public void InAppListenerOverAJavaObjectForwardsEachEvent ()
	{
		Assert.Equal (["START_DOWNLOAD_AND_DEPLOY", "DOWNLOADING", "FINISH_DOWNLOAD", "DEPLOYING", "FINISH_DEPLOY", "START_UPDATE", "FINISH_UPDATE", "UPDATE_FAILED"],
			DeployEventType.Values ().Select (t => t.Name ()));
		Assert.Same (DeployEventType.UpdateFailed, DeployEventType.ValueOf ("UPDATE_FAILED"));
		var deploy = new Deploy (DeployEventType.FinishDeploy);
		Assert.Same (DeployEventType.FinishDeploy, deploy.EventType);

		IntPtr relayClass = JNIEnv.FindClass ("standin/inapp/InAppEventRelay"), eventClass = JNIEnv.FindClass ("com/solnetra/inapp/InAppEvent");
		// The relay is made in Java and forwards each event to the listeners added through
		// addListener.
		var relay = Java.Lang.Object.GetObject<IInAppEventListener> (JNIEnv.NewObject (relayClass, JNIEnv.GetMethodID (relayClass, "<init>", "()V")), JniHandleOwnership.TransferLocalRef)!;
		var mine = new Heard ();
		// The C# Heard goes to Java as a JValue, so Java holds its peer and calls back into the C#
		// methods.
		JNIEnv.CallVoidMethod (relay.Handle, JNIEnv.GetMethodID (relayClass, "addListener", "(Lcom/solnetra/inapp/InAppEventListener;)V"), new JValue (mine));
		var opened = Java.Lang.Object.GetObject<InAppEvent> (JNIEnv.NewObject (eventClass, JNIEnv.GetMethodID (eventClass, "<init>", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString ("banner opened"))), JniHandleOwnership.TransferLocalRef)!;
		relay.OnNewDeployEvent (deploy);
		relay.OnNewInAppEvent (opened);
		// Both events arrive in the order sent and equal the objects passed in.
		Assert.Equal<Java.Lang.Object> ([deploy, opened], mine.Events);
		Assert.Equal ("banner opened", opened.ToString ());
	}
}
