/*
 * Binds the factory that answers data requests for an IBeacon: RequestIBeaconData looks up the data
 * for the beacon and reports it to the notifier. Java reaches a managed implementation through the
 * handler named in the Register attribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.client']/interface[@name='IBeaconDataFactory']"
	[Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/client/IBeaconDataFactory", DoNotGenerateAcw=true)]
	public partial interface IBeaconDataFactory : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.client']/interface[@name='IBeaconDataFactory']/method[@name='requestIBeaconData' and count(parameter)=2]"
		[global::Android.Runtime.Register ("requestIBeaconData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V", "GetRequestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client.IBeaconDataFactoryInvoker, EltaTra")]
		void RequestIBeaconData (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier p1);
	}

	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/client/IBeaconDataFactory", DoNotGenerateAcw=true)]
	internal partial class IBeaconDataFactoryInvoker : global::Java.Lang.Object, IBeaconDataFactory {

		/// <summary>
		/// Class reference for the interface itself, taken once per type; Validate checks handles
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/client/IBeaconDataFactory");

		/// <summary>
		/// The wrapped object's own Java class, set in the constructor and released in Dispose; the
		/// requestIBeaconData method ID is resolved on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeaconDataFactoryInvoker); }
		}

		/// <summary>
		/// Static entry the runtime uses to turn a raw handle into an IBeaconDataFactory peer;
		/// whether the reference is taken over depends on transfer.
		/// </summary>
		public static IBeaconDataFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeaconDataFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming both the found and the expected Java class, when
			// the handle does not implement the interface; because it runs inside the base call,
			// no half-built invoker is left.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.thirdparty.radiusnetworks.ibeacon.client.IBeaconDataFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference only if one is held, then zeroes it so repeated
			// disposal is harmless, and lets the base class release the object handle last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeaconDataFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference; a global copy is kept for the life of
			// this invoker and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and then reused; the static field keeps the delegate alive for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate GetRequestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_Handler ()
		{
			if (cb_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ == null)
				cb_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_);
			return cb_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;
		}

		/// <summary>
		/// Called from Java when a managed class implements IBeaconDataFactory. The three handles
		/// are borrowed (DoNotTransfer): this, the beacon and the notifier are each wrapped, and
		/// the call goes to the managed implementation.
		/// </summary>
		static void n_RequestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client.IBeaconDataFactory __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client.IBeaconDataFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier p1 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A null beacon or notifier from Java arrives here as null.
			__this.RequestIBeaconData (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the instance rather than the type, because it is resolved against class_ref
		/// and another invoker may wrap a different implementing class.
		/// </summary>
		IntPtr id_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;
		public unsafe void RequestIBeaconData (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier p1)
		{
			if (id_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ == IntPtr.Zero)
				id_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ = JNIEnv.GetMethodID (class_ref, "requestIBeaconData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V");
			// Two slots, in the order of the IBeacon then IBeaconDataNotifier signature: p0 first,
			// then p1, each as its Java handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p0 and p1 must not be disposed before this call, since only their handles are
			// passed.
			JNIEnv.CallVoidMethod (Handle, id_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_, __args);
		}
	}

}
