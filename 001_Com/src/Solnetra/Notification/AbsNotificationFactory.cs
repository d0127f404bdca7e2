/*
 * Exposes a Java abstract class for building and handling push notifications to .NET through JNI,
 * so C# code can call its Java methods and subclass it. Calls from C# into Java look up a Java
 * method ID once, cache it in a static field, pack the arguments into a stack-allocated JValue
 * array and invoke through JNIEnv. Calls from Java into the three abstract callbacks and the
 * NotifyIntent and PushData accessors enter through static n_ methods. They are reached via
 * delegates that the Get...Handler methods create lazily and that the Register attributes name.
 * AbsNotificationFactoryInvoker is a concrete subclass that forwards the abstract callbacks back
 * to the Java implementation. The class handle and all method IDs are static state shared by every
 * instance and filled on first use.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Notification
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']"
	[global::Android.Runtime.Register ("com/solnetra/notification/AbsNotificationFactory", DoNotGenerateAcw=true)]
	public abstract class AbsNotificationFactory : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference used by class_ref; it is zero until class_ref is first read, and
		/// then holds the resolved class for every later lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass resolve the class on the first call and
				// hand back the stored value on later calls.
				return JNIEnv.FindClass ("com/solnetra/notification/AbsNotificationFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared against GetType() in the virtual members
		/// below to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbsNotificationFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over the
		/// given reference or copy it.
		/// </summary>
		protected AbsNotificationFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/constructor[@name='AbsNotificationFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AbsNotificationFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer already exists for this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is built from the subclass's own registered Java
			// type, so Java-side calls to the overridden callbacks reach the subclass; only the
			// exact base type uses the cached constructor ID below.
			if (GetType () != typeof (AbsNotificationFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the Java object; the "()V" constructor runs
				// here, after SetHandle has tied the handle to this instance.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is looked up once and shared by later constructions of the base
			// type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached method ID for getContext, filled on first read of Context.
		/// </summary>
		static IntPtr id_getContext;
		/// <summary>
		/// Context is not virtual, so it always makes a plain virtual Java call with no threshold
		/// check; the returned local reference is handed to the wrapper through TransferLocalRef.
		/// </summary>
		protected global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for getNotifyIntent so it is created once and stays
		/// referenced while Java may call it.
		/// </summary>
		static Delegate cb_getNotifyIntent;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the NotifyIntent getter; it returns the cached
		/// delegate, creating it from n_GetNotifyIntent on first call.
		/// </summary>
		static Delegate GetGetNotifyIntentHandler ()
		{
			if (cb_getNotifyIntent == null)
				cb_getNotifyIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotifyIntent);
			return cb_getNotifyIntent;
		}

		/// <summary>
		/// Entry point when Java calls getNotifyIntent on an object with a C# peer: the peer is
		/// found without taking ownership of the this reference, the C# property (possibly
		/// overridden) is read, and the result goes back as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetNotifyIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NotifyIntent);
		}
#pragma warning restore 0169

		static Delegate cb_setNotifyIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSetNotifyIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_setNotifyIntent_Landroid_content_Intent_ == null)
				cb_setNotifyIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotifyIntent_Landroid_content_Intent_);
			return cb_setNotifyIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point for Java calls to setNotifyIntent; both the target and the Intent argument
		/// are wrapped with DoNotTransfer because the caller still owns those references.
		/// </summary>
		static void n_SetNotifyIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the property sends the value through the C# setter, so an override in a
			// subclass sees it.
			__this.NotifyIntent = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// One method ID is cached per accessor; both are filled lazily from class_ref.
		/// </summary>
		static IntPtr id_getNotifyIntent;
		static IntPtr id_setNotifyIntent_Landroid_content_Intent_;
		/// <summary>
		/// Virtual so a C# subclass can override it; Java calls to getNotifyIntent or
		/// setNotifyIntent then land in the override through the n_ methods above.
		/// </summary>
		public virtual unsafe global::Android.Content.Intent NotifyIntent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='getNotifyIntent' and count(parameter)=0]"
			[Register ("getNotifyIntent", "()Landroid/content/Intent;", "GetGetNotifyIntentHandler")]
			get {
				if (id_getNotifyIntent == IntPtr.Zero)
					id_getNotifyIntent = JNIEnv.GetMethodID (class_ref, "getNotifyIntent", "()Landroid/content/Intent;");
				// When the runtime type is the threshold type itself, a normal virtual call is
				// made. For a subclass, e.g. one whose override calls base.NotifyIntent, GetType()
				// differs, so a nonvirtual call runs the Java class's own getNotifyIntent instead
				// of dispatching back into the override and recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getNotifyIntent), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotifyIntent", "()Landroid/content/Intent;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='setNotifyIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("setNotifyIntent", "(Landroid/content/Intent;)V", "GetSetNotifyIntent_Landroid_content_Intent_Handler")]
			set {
				// The setter caches its own method ID separately from the getter.
				if (id_setNotifyIntent_Landroid_content_Intent_ == IntPtr.Zero)
					id_setNotifyIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "setNotifyIntent", "(Landroid/content/Intent;)V");
				// One JValue slot on the stack holds the Intent argument for the duration of the
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual-versus-nonvirtual choice as the getter, for the same reason: a
				// subclass calling base must not loop back into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setNotifyIntent_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNotifyIntent", "(Landroid/content/Intent;)V"), __args);
			}
		}

		/// <summary>
		/// Marshalling delegate for getPushData, created once by GetGetPushDataHandler.
		/// </summary>
		static Delegate cb_getPushData;
#pragma warning disable 0169
		static Delegate GetGetPushDataHandler ()
		{
			if (cb_getPushData == null)
				cb_getPushData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushData);
			return cb_getPushData;
		}

		/// <summary>
		/// Java-side entry for getPushData: the C# peer's PushData property is read and returned as
		/// a new local handle.
		/// </summary>
		static IntPtr n_GetPushData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PushData);
		}
#pragma warning restore 0169

		static IntPtr id_getPushData;
		/// <summary>
		/// Read-only from C#; it has no setter binding, only the getter with the same threshold
		/// logic as NotifyIntent.
		/// </summary>
		public virtual global::Com.Solnetra.Notification.PushData PushData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='getPushData' and count(parameter)=0]"
			[Register ("getPushData", "()Lcom/solnetra/notification/PushData;", "GetGetPushDataHandler")]
			get {
				if (id_getPushData == IntPtr.Zero)
					id_getPushData = JNIEnv.GetMethodID (class_ref, "getPushData", "()Lcom/solnetra/notification/PushData;");
				// Nonvirtual for subclasses so an overriding getter that calls base reaches the
				// Java implementation rather than itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (JNIEnv.CallObjectMethod  (Handle, id_getPushData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPushData", "()Lcom/solnetra/notification/PushData;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for addCancel, shared by all instances.
		/// </summary>
		static IntPtr id_addCancel_Landroid_app_Notification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='addCancel' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
		[Register ("addCancel", "(Landroid/app/Notification;)V", "")]
		protected unsafe void AddCancel (global::Android.App.Notification p0)
		{
			if (id_addCancel_Landroid_app_Notification_ == IntPtr.Zero)
				id_addCancel_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "addCancel", "(Landroid/app/Notification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain virtual call, so a Java override of addCancel in the object's Java class is
			// the one that runs.
			JNIEnv.CallVoidMethod (Handle, id_addCancel_Landroid_app_Notification_, __args);
		}

		static IntPtr id_addLED_Landroid_app_Notification_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='addLED' and count(parameter)=3 and parameter[1][@type='android.app.Notification'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("addLED", "(Landroid/app/Notification;ZI)V", "")]
		protected unsafe void AddLED (global::Android.App.Notification p0, bool p1, int p2)
		{
			if (id_addLED_Landroid_app_Notification_ZI == IntPtr.Zero)
				id_addLED_Landroid_app_Notification_ZI = JNIEnv.GetMethodID (class_ref, "addLED", "(Landroid/app/Notification;ZI)V");
			// Three slots in the order of the "(Landroid/app/Notification;ZI)V" signature: the
			// notification, the boolean and the int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_addLED_Landroid_app_Notification_ZI, __args);
		}

		static IntPtr id_addSound_Landroid_app_Notification_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='addSound' and count(parameter)=2 and parameter[1][@type='android.app.Notification'] and parameter[2][@type='java.lang.String']]"
		[Register ("addSound", "(Landroid/app/Notification;Ljava/lang/String;)V", "")]
		protected unsafe void AddSound (global::Android.App.Notification p0, string p1)
		{
			if (id_addSound_Landroid_app_Notification_Ljava_lang_String_ == IntPtr.Zero)
				id_addSound_Landroid_app_Notification_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addSound", "(Landroid/app/Notification;Ljava/lang/String;)V");
			// The C# string is converted to a new Java string local reference, which must be
			// released after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_addSound_Landroid_app_Notification_Ljava_lang_String_, __args);
			} finally {
				// In finally so the local reference is deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_addVibration_Landroid_app_Notification_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='addVibration' and count(parameter)=2 and parameter[1][@type='android.app.Notification'] and parameter[2][@type='boolean']]"
		[Register ("addVibration", "(Landroid/app/Notification;Z)V", "")]
		protected unsafe void AddVibration (global::Android.App.Notification p0, bool p1)
		{
			if (id_addVibration_Landroid_app_Notification_Z == IntPtr.Zero)
				id_addVibration_Landroid_app_Notification_Z = JNIEnv.GetMethodID (class_ref, "addVibration", "(Landroid/app/Notification;Z)V");
			// Two slots match "(Landroid/app/Notification;Z)V": the notification first, then the
			// boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addVibration_Landroid_app_Notification_Z, __args);
		}

		static IntPtr id_getContentFromHtml_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='getContentFromHtml' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getContentFromHtml", "(Ljava/lang/String;)Ljava/lang/CharSequence;", "")]
		protected unsafe global::Java.Lang.ICharSequence GetContentFromHtmlFormatted (string p0)
		{
			if (id_getContentFromHtml_Ljava_lang_String_ == IntPtr.Zero)
				id_getContentFromHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getContentFromHtml", "(Ljava/lang/String;)Ljava/lang/CharSequence;");
			// The argument is turned into a Java string local reference that the finally block
			// deletes once the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned CharSequence local reference is owned by the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getContentFromHtml_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls GetContentFromHtmlFormatted and turns the resulting CharSequence into a .NET
		/// string.
		/// </summary>
		protected string GetContentFromHtml (string p0)
		{
			var __rsval = GetContentFromHtmlFormatted (p0);
			// A null CharSequence from Java stays null instead of becoming an empty string.
			return __rsval == null ? null : __rsval.ToString ();
		}

		static IntPtr id_notify_Landroid_content_Context_Landroid_os_Bundle_Lcom_solnetra_notification_PushData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='notify' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.solnetra.notification.PushData']]"
		[Register ("notify", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/solnetra/notification/PushData;)V", "")]
		public unsafe void Notify (global::Android.Content.Context p0, global::Android.OS.Bundle p1, global::Com.Solnetra.Notification.PushData p2)
		{
			if (id_notify_Landroid_content_Context_Landroid_os_Bundle_Lcom_solnetra_notification_PushData_ == IntPtr.Zero)
				id_notify_Landroid_content_Context_Landroid_os_Bundle_Lcom_solnetra_notification_PushData_ = JNIEnv.GetMethodID (class_ref, "notify", "(Landroid/content/Context;Landroid/os/Bundle;Lcom/solnetra/notification/PushData;)V");
			// Three slots in the order of the notify signature: context, bundle, push data.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_notify_Landroid_content_Context_Landroid_os_Bundle_Lcom_solnetra_notification_PushData_, __args);
		}

		/// <summary>
		/// Delegate for onGenerateNotification; its Func type takes the JNI environment, the target
		/// and the PushData handle and returns the Notification handle.
		/// </summary>
		static Delegate cb_onGenerateNotification_Lcom_solnetra_notification_PushData_;
#pragma warning disable 0169
		static Delegate GetOnGenerateNotification_Lcom_solnetra_notification_PushData_Handler ()
		{
			if (cb_onGenerateNotification_Lcom_solnetra_notification_PushData_ == null)
				cb_onGenerateNotification_Lcom_solnetra_notification_PushData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGenerateNotification_Lcom_solnetra_notification_PushData_);
			return cb_onGenerateNotification_Lcom_solnetra_notification_PushData_;
		}

		/// <summary>
		/// Java-side entry for onGenerateNotification: it finds the C# peer and wraps the PushData
		/// argument without taking ownership of either reference.
		/// </summary>
		static IntPtr n_OnGenerateNotification_Lcom_solnetra_notification_PushData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Notification.PushData p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Notification built by the C# override goes back to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.OnGenerateNotification (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onGenerateNotification' and count(parameter)=1 and parameter[1][@type='com.solnetra.notification.PushData']]"
		[Register ("onGenerateNotification", "(Lcom/solnetra/notification/PushData;)Landroid/app/Notification;", "GetOnGenerateNotification_Lcom_solnetra_notification_PushData_Handler")]
		public abstract global::Android.App.Notification OnGenerateNotification (global::Com.Solnetra.Notification.PushData p0);

		/// <summary>
		/// Delegate for onPushHandle, created once and reused for every registration of a subclass
		/// that overrides it.
		/// </summary>
		static Delegate cb_onPushHandle_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnPushHandle_Landroid_app_Activity_Handler ()
		{
			if (cb_onPushHandle_Landroid_app_Activity_ == null)
				cb_onPushHandle_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushHandle_Landroid_app_Activity_);
			return cb_onPushHandle_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-side entry for onPushHandle: the Activity argument is wrapped without taking its
		/// reference, then passed to the abstract C# method.
		/// </summary>
		static void n_OnPushHandle_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPushHandle (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onPushHandle' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onPushHandle", "(Landroid/app/Activity;)V", "GetOnPushHandle_Landroid_app_Activity_Handler")]
		public abstract void OnPushHandle (global::Android.App.Activity p0);

		/// <summary>
		/// Delegate for onPushReceived, built lazily from
		/// n_OnPushReceived_Lcom_solnetra_notification_PushData_.
		/// </summary>
		static Delegate cb_onPushReceived_Lcom_solnetra_notification_PushData_;
#pragma warning disable 0169
		static Delegate GetOnPushReceived_Lcom_solnetra_notification_PushData_Handler ()
		{
			if (cb_onPushReceived_Lcom_solnetra_notification_PushData_ == null)
				cb_onPushReceived_Lcom_solnetra_notification_PushData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushReceived_Lcom_solnetra_notification_PushData_);
			return cb_onPushReceived_Lcom_solnetra_notification_PushData_;
		}

		/// <summary>
		/// Java-side entry for onPushReceived: the C# peer and the PushData wrapper are found, and
		/// the abstract C# method is invoked with them.
		/// </summary>
		static void n_OnPushReceived_Lcom_solnetra_notification_PushData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Notification.AbsNotificationFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.AbsNotificationFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Notification.PushData p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.PushData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPushReceived (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onPushReceived' and count(parameter)=1 and parameter[1][@type='com.solnetra.notification.PushData']]"
		[Register ("onPushReceived", "(Lcom/solnetra/notification/PushData;)V", "GetOnPushReceived_Lcom_solnetra_notification_PushData_Handler")]
		public abstract void OnPushReceived (global::Com.Solnetra.Notification.PushData p0);

	}

	/// <summary>
	/// Registered under the same Java class name, so a Java instance of this abstract type can be
	/// wrapped by a concrete C# object.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/notification/AbsNotificationFactory", DoNotGenerateAcw=true)]
	internal class AbsNotificationFactoryInvoker : AbsNotificationFactory {

		/// <summary>
		/// Only wraps an existing handle; no new Java object is created.
		/// </summary>
		public AbsNotificationFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType for invoker instances, so
		/// the inherited NotifyIntent and PushData accessors use normal virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbsNotificationFactoryInvoker); }
		}

		/// <summary>
		/// The invoker caches its own method IDs, separate from the base class's static fields.
		/// </summary>
		static IntPtr id_onGenerateNotification_Lcom_solnetra_notification_PushData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onGenerateNotification' and count(parameter)=1 and parameter[1][@type='com.solnetra.notification.PushData']]"
		[Register ("onGenerateNotification", "(Lcom/solnetra/notification/PushData;)Landroid/app/Notification;", "GetOnGenerateNotification_Lcom_solnetra_notification_PushData_Handler")]
		public override unsafe global::Android.App.Notification OnGenerateNotification (global::Com.Solnetra.Notification.PushData p0)
		{
			// Forwards to the Java implementation with a virtual call, so the Java class's
			// onGenerateNotification runs and its Notification is wrapped with TransferLocalRef.
			if (id_onGenerateNotification_Lcom_solnetra_notification_PushData_ == IntPtr.Zero)
				id_onGenerateNotification_Lcom_solnetra_notification_PushData_ = JNIEnv.GetMethodID (class_ref, "onGenerateNotification", "(Lcom/solnetra/notification/PushData;)Landroid/app/Notification;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod (Handle, id_onGenerateNotification_Lcom_solnetra_notification_PushData_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_onPushHandle_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onPushHandle' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onPushHandle", "(Landroid/app/Activity;)V", "GetOnPushHandle_Landroid_app_Activity_Handler")]
		public override unsafe void OnPushHandle (global::Android.App.Activity p0)
		{
			// Same lazy lookup against class_ref, then a single-argument void call passing the
			// Activity.
			if (id_onPushHandle_Landroid_app_Activity_ == IntPtr.Zero)
				id_onPushHandle_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onPushHandle", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPushHandle_Landroid_app_Activity_, __args);
		}

		static IntPtr id_onPushReceived_Lcom_solnetra_notification_PushData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='AbsNotificationFactory']/method[@name='onPushReceived' and count(parameter)=1 and parameter[1][@type='com.solnetra.notification.PushData']]"
		[Register ("onPushReceived", "(Lcom/solnetra/notification/PushData;)V", "GetOnPushReceived_Lcom_solnetra_notification_PushData_Handler")]
		public override unsafe void OnPushReceived (global::Com.Solnetra.Notification.PushData p0)
		{
			// Forwards the PushData to the Java onPushReceived through a virtual call; nothing is
			// returned.
			if (id_onPushReceived_Lcom_solnetra_notification_PushData_ == IntPtr.Zero)
				id_onPushReceived_Lcom_solnetra_notification_PushData_ = JNIEnv.GetMethodID (class_ref, "onPushReceived", "(Lcom/solnetra/notification/PushData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPushReceived_Lcom_solnetra_notification_PushData_, __args);
		}

	}
}
