/*
 * Lets managed code create a Java push-registration class with a Context, call its instance and
 * static methods, and subclass it with overrides that Java can call back. The class reference and
 * every cached method ID are found on first use and kept in statics. Instance calls go virtual
 * when the object is exactly this type. Otherwise they go non-virtual against ThresholdClass, so a
 * managed override that calls base reaches the Java code rather than itself. The three string
 * constants are C# compile-time constants, so their values are built into any code that uses them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Internal.Registrar
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']"
    [global::Android.Runtime.Register ("com/solnetra/internal/registrar/PushRegistrarGCM", DoNotGenerateAcw=true)]
    public class PushRegistrarGCM : global::Java.Lang.Object, global::Com.Solnetra.Internal.Registrar.IPushRegistrar {
	/// <summary>
	/// Zero until the first class_ref read, when FindClass fills and then reuses it.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/solnetra/internal/registrar/PushRegistrarGCM", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// A managed subclass that does not override this has a GetType() different from this value,
	/// which selects the non-virtual call path in each instance method.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (PushRegistrarGCM); }
	}

	/// <summary>
	/// Wraps an existing Java object; protected, so only subclasses and the runtime can wrap a bare
	/// handle.
	/// </summary>
	protected PushRegistrarGCM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor_Landroid_content_Context_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']/constructor[@name='PushRegistrarGCM' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register (".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe PushRegistrarGCM (global::Android.Content.Context p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A Java peer already bound to this wrapper means construction is done, so no second Java
		// object is made.
		if (Handle != IntPtr.Zero)
			return;

		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// For example, new PushRegistrarGCM(ctx) skips this branch and uses the cached <init> ID
		// below, while a managed subclass goes through here so Java allocates its own registered
		// class.
		if (GetType () != typeof (PushRegistrarGCM)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			// Allocation and binding come first, then the Java constructor runs with the same
			// signature and Context argument.
			JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
			return;
		}

		// Constructor ID cached once for the exact-type path.
		if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
			id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
	}

	static Delegate cb_checkDevice_Landroid_content_Context_;
#pragma warning disable 0169
	/// <summary>
	/// Builds once the delegate named in CheckDevice's Register attribute, through which Java calls
	/// a managed override.
	/// </summary>
	static Delegate GetCheckDevice_Landroid_content_Context_Handler ()
	{
		if (cb_checkDevice_Landroid_content_Context_ == null)
			cb_checkDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckDevice_Landroid_content_Context_);
		return cb_checkDevice_Landroid_content_Context_;
	}

	/// <summary>
	/// Finds both managed wrappers without taking ownership, since Java keeps its references, then
	/// dispatches to CheckDevice, which may be a subclass override.
	/// </summary>
	static void n_CheckDevice_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Solnetra.Internal.Registrar.PushRegistrarGCM __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Registrar.PushRegistrarGCM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.CheckDevice (p0);
	}
#pragma warning restore 0169

	static IntPtr id_checkDevice_Landroid_content_Context_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']/method[@name='checkDevice' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("checkDevice", "(Landroid/content/Context;)V", "GetCheckDevice_Landroid_content_Context_Handler")]
	public virtual unsafe void CheckDevice (global::Android.Content.Context p0)
	{
		if (id_checkDevice_Landroid_content_Context_ == IntPtr.Zero)
			id_checkDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkDevice", "(Landroid/content/Context;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// The non-virtual branch runs the Java checkDevice even for a subclass that overrides it,
		// so calling base from an override does not loop back into managed code; its ID is looked
		// up on each call.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_checkDevice_Landroid_content_Context_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkDevice", "(Landroid/content/Context;)V"), __args);
	}

	static IntPtr id_checkManifest_Landroid_content_Context_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']/method[@name='checkManifest' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("checkManifest", "(Landroid/content/Context;)V", "")]
	public static unsafe void CheckManifest (global::Android.Content.Context p0)
	{
		// Static, so no override can exist: the call always goes directly to this Java class with
		// a cached ID.
		if (id_checkManifest_Landroid_content_Context_ == IntPtr.Zero)
			id_checkManifest_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "checkManifest", "(Landroid/content/Context;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallStaticVoidMethod (class_ref, id_checkManifest_Landroid_content_Context_, __args);
	}

	static Delegate cb_registerPW_Landroid_content_Context_;
#pragma warning disable 0169
	/// <summary>
	/// Same once-only delegate creation as for checkDevice, for registerPW overrides.
	/// </summary>
	static Delegate GetRegisterPW_Landroid_content_Context_Handler ()
	{
		if (cb_registerPW_Landroid_content_Context_ == null)
			cb_registerPW_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterPW_Landroid_content_Context_);
		return cb_registerPW_Landroid_content_Context_;
	}

	/// <summary>
	/// Bridges Java's registerPW call to the managed RegisterPW, which may be overridden.
	/// </summary>
	static void n_RegisterPW_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Solnetra.Internal.Registrar.PushRegistrarGCM __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Registrar.PushRegistrarGCM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RegisterPW (p0);
	}
#pragma warning restore 0169

	static IntPtr id_registerPW_Landroid_content_Context_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']/method[@name='registerPW' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("registerPW", "(Landroid/content/Context;)V", "GetRegisterPW_Landroid_content_Context_Handler")]
	public virtual unsafe void RegisterPW (global::Android.Content.Context p0)
	{
		if (id_registerPW_Landroid_content_Context_ == IntPtr.Zero)
			id_registerPW_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "registerPW", "(Landroid/content/Context;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// Same split as CheckDevice: a virtual call for the exact type, a non-virtual call against
		// ThresholdClass for a subclass.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_registerPW_Landroid_content_Context_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerPW", "(Landroid/content/Context;)V"), __args);
	}

	static Delegate cb_unregisterPW_Landroid_content_Context_;
#pragma warning disable 0169
	static Delegate GetUnregisterPW_Landroid_content_Context_Handler ()
	{
		if (cb_unregisterPW_Landroid_content_Context_ == null)
			cb_unregisterPW_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterPW_Landroid_content_Context_);
		return cb_unregisterPW_Landroid_content_Context_;
	}

	/// <summary>
	/// Bridges Java's unregisterPW call to the managed UnregisterPW, looking up wrappers without
	/// taking ownership.
	/// </summary>
	static void n_UnregisterPW_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Solnetra.Internal.Registrar.PushRegistrarGCM __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Registrar.PushRegistrarGCM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UnregisterPW (p0);
	}
#pragma warning restore 0169

	static IntPtr id_unregisterPW_Landroid_content_Context_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']/method[@name='unregisterPW' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("unregisterPW", "(Landroid/content/Context;)V", "GetUnregisterPW_Landroid_content_Context_Handler")]
	public virtual unsafe void UnregisterPW (global::Android.Content.Context p0)
	{
		if (id_unregisterPW_Landroid_content_Context_ == IntPtr.Zero)
			id_unregisterPW_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "unregisterPW", "(Landroid/content/Context;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// A virtual call for the exact type; for a subclass, a non-virtual call with the ID looked
		// up fresh each time.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_unregisterPW_Landroid_content_Context_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterPW", "(Landroid/content/Context;)V"), __args);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']/field[@name='INTENT_FROM_GCM_MESSAGE']"
	[Register ("INTENT_FROM_GCM_MESSAGE")]
	public const string IntentFromGcmMessage = (string) "com.google.android.c2dm.intent.RECEIVE";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']/field[@name='INTENT_FROM_GCM_REGISTRATION_CALLBACK']"
	[Register ("INTENT_FROM_GCM_REGISTRATION_CALLBACK")]
	public const string IntentFromGcmRegistrationCallback = (string) "com.google.android.c2dm.intent.REGISTRATION";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.internal.registrar']/class[@name='PushRegistrarGCM']/field[@name='PERMISSION_GCM_INTENTS']"
	[Register ("PERMISSION_GCM_INTENTS")]
	public const string PermissionGcmIntents = (string) "com.google.android.c2dm.permission.SEND";
    }
}
