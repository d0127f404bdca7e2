/*
 * Exposes a Java RangeState object to .NET through JNI and forwards every member call to the Java
 * instance held in Handle. Each member looks up its JNI class, constructor or method ID on first
 * use and caches it in a static field. The n_ methods carry calls the other way: they find the
 * managed wrapper for a Java object and call its possibly overridden member. The Get...Handler
 * methods supply those n_ methods as delegates, built once and kept. Every instance call first
 * compares the runtime type with ThresholdType. A plain RangeState dispatches virtually; a managed
 * subclass calls RangeState's own Java method nonvirtually.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service
{
	/// <java-name>
	/// com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangeState
	/// </java-name>
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangeState", DoNotGenerateAcw=true)]
	public partial class RangeState : global::Java.Lang.Object {

		/// <summary>
		/// Zero until class_ref first resolves the class; FindClass then stores the reference here
		/// and returns it on later calls instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangeState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this sets the boundary for the dispatch checks below. Equal
		/// runtime type means a plain RangeState; anything else is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RangeState); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected RangeState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", "")]
		public unsafe RangeState (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this wrapper, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The Callback argument goes into a one-element JValue array on the stack. The array
			// lives only for this constructor call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java peer class, so creation uses the runtime type
			// and the signature string rather than RangeState's cached constructor ID.
			if (GetType () != typeof (RangeState)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", __args);
				return;
			}

			if (id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_ == IntPtr.Zero)
				id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor. TransferLocalRef hands the returned local reference over to this
			// wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_, __args);
		}

		static Delegate cb_getCallback;
		static Delegate GetGetCallbackHandler ()
		{
			if (cb_getCallback == null)
				cb_getCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallback);
			return cb_getCallback;
		}

		/// <summary>
		/// Java calls this when getCallback runs on an object bound to a managed subclass. It wraps
		/// native__this without taking ownership. It returns a fresh local reference to whatever
		/// the managed Callback getter yields.
		/// </summary>
		static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Callback);
		}

		static IntPtr id_getCallback;
		public virtual global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback Callback {
			[global::Android.Runtime.Register ("getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;", "GetGetCallbackHandler")]
			get {
				if (id_getCallback == IntPtr.Zero)
					id_getCallback = JNIEnv.GetMethodID (class_ref, "getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;");

				// On the subclass branch the method ID is looked up again on every call rather
				// than read from id_getCallback. The call then goes nonvirtually to RangeState's
				// getCallback.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback> (JNIEnv.CallObjectMethod  (Handle, id_getCallback), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		static Delegate GetAddIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Handler ()
		{
			if (cb_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ == null)
				cb_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_);
			return cb_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		}

		/// <summary>
		/// Both references belong to the Java caller, so the receiver and the IBeacon argument are
		/// wrapped with DoNotTransfer before the call is forwarded to AddIBeacon.
		/// </summary>
		static void n_AddIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddIBeacon (p0);
		}

		static IntPtr id_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		[global::Android.Runtime.Register ("addIBeacon", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", "GetAddIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Handler")]
		public virtual unsafe void AddIBeacon (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0)
		{
			if (id_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ == IntPtr.Zero)
				id_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ = JNIEnv.GetMethodID (class_ref, "addIBeacon", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V");
			// One slot is enough for the single IBeacon argument. The same array serves both
			// dispatch branches below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addIBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addIBeacon", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V"), __args);
		}

		static Delegate cb_finalizeIBeacons;
		static Delegate GetFinalizeIBeaconsHandler ()
		{
			if (cb_finalizeIBeacons == null)
				cb_finalizeIBeacons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FinalizeIBeacons);
			return cb_finalizeIBeacons;
		}

		/// <summary>
		/// The managed ICollection result is converted into a Java collection handle before it
		/// returns to the Java caller.
		/// </summary>
		static IntPtr n_FinalizeIBeacons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.ToLocalJniHandle (__this.FinalizeIBeacons ());
		}

		static IntPtr id_finalizeIBeacons;
		[global::Android.Runtime.Register ("finalizeIBeacons", "()Ljava/util/Collection;", "GetFinalizeIBeaconsHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> FinalizeIBeacons ()
		{
			if (id_finalizeIBeacons == IntPtr.Zero)
				id_finalizeIBeacons = JNIEnv.GetMethodID (class_ref, "finalizeIBeacons", "()Ljava/util/Collection;");
			// The java.util.Collection that comes back is wrapped as an ICollection of IBeacon.
			// TransferLocalRef gives the local reference to that wrapper.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_finalizeIBeacons), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalizeIBeacons", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
