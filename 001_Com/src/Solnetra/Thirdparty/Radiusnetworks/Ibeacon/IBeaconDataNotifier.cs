/*
 * Binds the notifier that a data request on an IBeacon reports to. The binding only passes it on,
 * so the interface declares no members of its own.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/interface[@name='IBeaconDataNotifier']"
	[Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier", DoNotGenerateAcw=true)]
	public partial interface IBeaconDataNotifier : global::Android.Runtime.IJavaObject
	{
	}

	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier", DoNotGenerateAcw=true)]
	internal partial class IBeaconDataNotifierInvoker : global::Java.Lang.Object, IBeaconDataNotifier {

		/// <summary>
		/// Java interface class, looked up once per process; Validate tests each incoming handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier");

		/// <summary>
		/// Global reference to the wrapped object's own Java class, which may be any implementer;
		/// made in the constructor, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeaconDataNotifierInvoker); }
		}

		public static IBeaconDataNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBeaconDataNotifier> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconDataNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting makes a repeated Dispose skip the delete instead of
			// freeing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBeaconDataNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only during the current native call,
			// so it is promoted to a global one and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

}
