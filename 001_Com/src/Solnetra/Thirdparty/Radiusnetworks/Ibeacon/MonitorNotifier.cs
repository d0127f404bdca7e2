/*
 * Binds a Java beacon-monitoring callback contract for managed code. MonitorNotifier and its
 * obsolete subclass carry the Java INSIDE and OUTSIDE constants. IMonitorNotifier declares the
 * enter, exit and state callbacks, and IMonitorNotifierInvoker wraps a Java object that implements
 * them. Calls from managed code go through the invoker's instance methods, which look up a JNI
 * method ID on first use and call into Java. Calls from Java go the other way: they reach a
 * managed implementation through the static handler getters named in the interface's Register
 * attributes, whose delegates resolve the managed peer and forward the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon
{
	/// <summary>
	/// Holds only the registered constants, and DoNotGenerateAcw means no Java callable wrapper is
	/// produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier", DoNotGenerateAcw=true)]
	public abstract class MonitorNotifier : global::Java.Lang.Object {

		/// <summary>
		/// Bound to the Java field INSIDE; as a C# const, the value 1 is copied into each caller at
		/// compile time rather than read from Java at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("INSIDE")]
		public const int Inside = 1;

		/// <summary>
		/// Bound to the Java field OUTSIDE the same way, with value 0.
		/// </summary>
		[global::Android.Runtime.Register ("OUTSIDE")]
		public const int Outside = 0;

		/// <summary>
		/// Internal, so no code outside this assembly can derive from MonitorNotifier.
		/// </summary>
		internal MonitorNotifier ()
		{
		}
	}

	/// <summary>
	/// Obsolete alias registered to the same Java type; it inherits Inside and Outside, so
	/// MonitorNotifierConsts.Inside still yields 1.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute ("Use the 'MonitorNotifier' type. This type will be removed in a future release.")]
	public abstract class MonitorNotifierConsts : global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.MonitorNotifier {

		/// <summary>
		/// Together with abstract, the private constructor means this alias can never be
		/// instantiated or subclassed; only its inherited constants are usable.
		/// </summary>
		private MonitorNotifierConsts ()
		{
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier", DoNotGenerateAcw=true)]
	public interface IMonitorNotifier : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']/method[@name='didDetermineStateForRegion' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[global::Android.Runtime.Register ("didDetermineStateForRegion", "(ILcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetDidDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifierInvoker, EltaTra")]
		void DidDetermineStateForRegion (int p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']/method[@name='didEnterRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[global::Android.Runtime.Register ("didEnterRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetDidEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifierInvoker, EltaTra")]
		void DidEnterRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']/method[@name='didExitRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[global::Android.Runtime.Register ("didExitRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetDidExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifierInvoker, EltaTra")]
		void DidExitRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='MonitorNotifier']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier", DoNotGenerateAcw=true)]
	internal class IMonitorNotifierInvoker : global::Java.Lang.Object, IMonitorNotifier {
		/// <summary>
		/// Resolved once when the invoker type is initialized and used by Validate to check each
		/// wrapped handle, while method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which can be a concrete
		/// implementing class; set in the constructor, released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns class_ref, which is IntPtr.Zero once the invoker has been disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the invoker type itself as the managed type for this peer.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IMonitorNotifierInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle typed as the interface; transfer says whether
		/// the caller's reference is handed over to the returned wrapper.
		/// </summary>
		public static IMonitorNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base object takes the handle, so a
		/// wrong Java type fails with InvalidCastException and no wrapper is built; the message
		/// names the actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.thirdparty.radiusnetworks.ibeacon.MonitorNotifier"));
			// On success the handle passes through unchanged.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Skips deletion when the reference was never created or was already released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing makes a second Dispose call skip DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate checks the handle before the base constructor stores it.
		/// </summary>
		public IMonitorNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for later method lookups and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached once per process; the runtime asks for it through the handler name in the
		/// Register attribute on IMonitorNotifier.DidDetermineStateForRegion.
		/// </summary>
		static Delegate cb_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		/// <summary>
		/// Builds the delegate on first request by wrapping the static n_ method with
		/// JNINativeWrapper.CreateDelegate; after the JNI environment and this pointer, its
		/// parameters match the Java signature (int, Region).
		/// </summary>
		static Delegate GetDidDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DidDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Entry point for Java calling didDetermineStateForRegion on a managed implementation:
		/// finds the managed object behind native__this and the Region argument, then calls the
		/// managed method with the int passed straight through.
		/// </summary>
		static void n_DidDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer: the JNI references belong to the Java caller, so these wrappers
			// neither take ownership of them nor delete them.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1 = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidDetermineStateForRegion (p0, p1);
		}

		/// <summary>
		/// Per-instance method ID, zero until the first call; it is looked up against class_ref,
		/// not the static interface class.
		/// </summary>
		IntPtr id_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		public unsafe void DidDetermineStateForRegion (int p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1)
		{
			// Only the first call pays for GetMethodID; later calls reuse the cached ID.
			if (id_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didDetermineStateForRegion", "(ILcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			// Arguments go on the stack in Java parameter order: the int first, then the Region's
			// handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Invokes the Java method on the wrapped object; nothing comes back, since the
			// signature ends in V.
			JNIEnv.CallVoidMethod (Handle, id_didDetermineStateForRegion_ILcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
		}

		/// <summary>
		/// Same caching pattern for didEnterRegion, whose delegate takes one Region besides the
		/// environment and this pointer.
		/// </summary>
		static Delegate cb_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		static Delegate GetDidEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Resolves the managed peer and the region without taking the JNI references, then
		/// forwards to DidEnterRegion.
		/// </summary>
		static void n_DidEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidEnterRegion (p0);
		}

		/// <summary>
		/// Per-instance method ID for didEnterRegion, filled on first call.
		/// </summary>
		IntPtr id_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		public unsafe void DidEnterRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didEnterRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			// One-slot argument array holding the Region's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_didEnterRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
		}

		/// <summary>
		/// didExitRegion follows the same pattern and one-Region signature as didEnterRegion.
		/// </summary>
		static Delegate cb_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		static Delegate GetDidExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Forwards a Java didExitRegion call to the managed implementation after resolving both
		/// references without ownership.
		/// </summary>
		static void n_DidExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidExitRegion (p0);
		}

		IntPtr id_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		/// <summary>
		/// Calls didExitRegion on the wrapped Java object, looking up the method ID on first use.
		/// </summary>
		public unsafe void DidExitRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didExitRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_didExitRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
		}

	}

}
