/*
 * Binds a Java ranging callback that receives a collection of IBeacon objects and a Region.
 * IRangeNotifier declares the single callback, and IRangeNotifierInvoker wraps a Java object that
 * implements it. A managed call on a wrapped object converts the managed collection to a JNI
 * collection reference, calls the Java method, then frees that reference. A Java call into a
 * managed implementation arrives through the static handler named in the interface's Register
 * attribute, which wraps the Java collection before forwarding.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

using Android.OS;
using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='RangeNotifier']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier", DoNotGenerateAcw=true)]
	public interface IRangeNotifier : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='RangeNotifier']/method[@name='didRangeBeaconsInRegion' and count(parameter)=2 and parameter[1][@type='java.util.Collection<com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeacon>'] and parameter[2][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[global::Android.Runtime.Register ("didRangeBeaconsInRegion", "(Ljava/util/Collection;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetDidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler:Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifierInvoker, EltaTra")]
		void DidRangeBeaconsInRegion (global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='RangeNotifier']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier", DoNotGenerateAcw=true)]
	internal class IRangeNotifierInvoker : global::Java.Lang.Object, IRangeNotifier {
		/// <summary>
		/// Loaded once at type initialization and used only by Validate to check wrapped handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method lookups; owned
		/// by this instance and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns class_ref, which is IntPtr.Zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRangeNotifierInvoker); }
		}

		/// <summary>
		/// Returns the managed peer typed as IRangeNotifier; transfer decides whether the caller's
		/// reference passes to it.
		/// </summary>
		public static IRangeNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (handle, transfer);
		}

		/// <summary>
		/// Called in the constructor's base call, so a handle of another Java type throws
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.thirdparty.radiusnetworks.ibeacon.RangeNotifier"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it so a repeated Dispose does not delete
		/// it twice, then lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class's local reference to a global one, since the local reference becomes
		/// invalid once the current JNI frame ends, then deletes the local.
		/// </summary>
		public IRangeNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created once and reused; the four delegate parameters are the JNI environment, this, the
		/// collection and the Region.
		/// </summary>
		static Delegate cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		static Delegate GetDidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		/// <summary>
		/// Java-to-managed entry: wraps the incoming java.util.Collection as an ICollection of
		/// IBeacon and the Region as its peer, without taking ownership of the caller's references,
		/// then forwards the call.
		/// </summary>
		static void n_DidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> p0 = global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1 = global::Java.Lang.Object.GetObject<Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidRangeBeaconsInRegion (p0, p1);
		}

		/// <summary>
		/// Filled on the first managed call and reused afterwards.
		/// </summary>
		IntPtr id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		public unsafe void DidRangeBeaconsInRegion (global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1)
		{
			if (id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didRangeBeaconsInRegion", "(Ljava/util/Collection;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			// Converting the managed collection yields a new local reference that this method
			// owns.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The Region goes after the collection, matching the order in the Java signature.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
			// Freed right after the call, so repeated calls on a long-running thread do not build
			// up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
