/*
 * Lets managed code call the two callback methods of a Java listener interface on a Java object,
 * and routes Java calls of those methods into managed implementations. The constructor first
 * checks that the handle is an instance of the interface. It then holds a global reference to the
 * object's concrete class, which Dispose releases. Method IDs are resolved against that concrete
 * class and cached per instance, while the callback delegates are static and built once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Inapp {

	[global::Android.Runtime.Register ("com/solnetra/inapp/InAppEventListener", DoNotGenerateAcw=true)]
	internal class IInAppEventListenerInvoker : global::Java.Lang.Object, IInAppEventListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface; it is per
		/// instance because each wrapped object may have a different class.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// The interface's class reference, looked up once when the type is initialized and used by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/inapp/InAppEventListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInAppEventListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object for the handle as the interface; the transfer mode decides
		/// who owns the reference.
		/// </summary>
		public static IInAppEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type throws
		/// InvalidCastException naming its real Java class before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.inapp.InAppEventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeat Dispose does not delete it
		/// twice, then lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives this call, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_;
#pragma warning disable 0169
		static Delegate GetOnNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_Handler ()
		{
			if (cb_onNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_ == null)
				cb_onNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_);
			return cb_onNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_;
		}

		/// <summary>
		/// Java entry for onNewDeployEvent on a managed implementation; both wrappers are looked up
		/// without taking ownership, because Java still holds those references.
		/// </summary>
		static void n_OnNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Inapp.IInAppEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.IInAppEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Inapp.AbsInAppDeployEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewDeployEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field, not static, because the ID is resolved against this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_onNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_;
		public unsafe void OnNewDeployEvent (global::Com.Solnetra.Inapp.AbsInAppDeployEvent p0)
		{
			if (id_onNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_ == IntPtr.Zero)
				id_onNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_ = JNIEnv.GetMethodID (class_ref, "onNewDeployEvent", "(Lcom/solnetra/inapp/AbsInAppDeployEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// No threshold check: the call always goes straight to the Java object's
			// implementation.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_, __args);
		}

		static Delegate cb_onNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_;
#pragma warning disable 0169
		static Delegate GetOnNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_Handler ()
		{
			if (cb_onNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_ == null)
				cb_onNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_);
			return cb_onNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_;
		}

		/// <summary>
		/// Same bridge as the deploy-event entry, for the general in-app event callback.
		/// </summary>
		static void n_OnNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Inapp.IInAppEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.IInAppEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Inapp.InAppEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.InAppEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewInAppEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_;
		public unsafe void OnNewInAppEvent (global::Com.Solnetra.Inapp.InAppEvent p0)
		{
			if (id_onNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_ == IntPtr.Zero)
				id_onNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_ = JNIEnv.GetMethodID (class_ref, "onNewInAppEvent", "(Lcom/solnetra/inapp/InAppEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the ID cached for this instance; the first call on each new invoker resolves it
			// again.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_, __args);
		}

	}
}
