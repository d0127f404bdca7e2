/*
 * Exposes a Java class implementing the IBeacon data factory interface to C# so managed code can
 * create it, call its requestIBeaconData method and override that method in subclasses. The JNI
 * class handle and method IDs are looked up on first use and then reused from static fields. Calls
 * from C# go out through RequestIBeaconData, which uses a virtual or a non-virtual JNI call
 * depending on the runtime type. Calls from Java come in through the delegate built by the
 * Get…Handler method, which turns the raw handles into managed objects and dispatches to
 * RequestIBeaconData.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client
{
    [global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/client/NullIBeaconDataFactory", DoNotGenerateAcw=true)]
    public class NullIBeaconDataFactory : global::Java.Lang.Object, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client.IBeaconDataFactory
    {
        /// <summary>
        /// Starts as zero and is filled by the first JNIEnv.FindClass call through class_ref, so
        /// the class lookup happens once.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/client/NullIBeaconDataFactory", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base binding which Java class and managed type
        /// are the boundary for deciding whether a call needs non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (NullIBeaconDataFactory); }
        }

        /// <summary>
        /// Used when wrapping an existing Java object, where transfer says whether this wrapper
        /// takes ownership of the JNI reference.
        /// </summary>
        protected NullIBeaconDataFactory (IntPtr javaReference, JniHandleOwnership transfer) 
            : base (javaReference, transfer) {}

        static IntPtr id_ctor;

        [Register (".ctor", "()V", "")]
        public NullIBeaconDataFactory ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a peer Java object is already attached, so creating another
            // would leak it.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs its own Java peer type, so the instance is created from the
            // runtime type rather than from this class's constructor ID.
            if (GetType () != typeof (NullIBeaconDataFactory)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
        }

        /// <summary>
        /// Holds the delegate across calls so it is built once and stays referenced while Java can
        /// still invoke it.
        /// </summary>
        static Delegate cb_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;

        static Delegate GetRequestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_Handler ()
        {
            if (cb_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ == null)
                cb_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_);
            return cb_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;
        }

        /// <summary>
        /// Entry point for Java calling requestIBeaconData on a peer of a managed subclass; handles
        /// are borrowed (DoNotTransfer), so no references are released here.
        /// </summary>
        static void n_RequestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client.NullIBeaconDataFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch here reaches a managed override if one exists.
            __this.RequestIBeaconData (p0, p1);
        }

        static IntPtr id_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;

        [Register ("requestIBeaconData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V", "GetRequestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_Handler")]
        public virtual unsafe void RequestIBeaconData (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier p1)
        {
            if (id_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ == IntPtr.Zero)
                id_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ = JNIEnv.GetMethodID (class_ref, "requestIBeaconData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V");

            // Two stack-allocated JNI argument slots, one per parameter, live only for this call.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);

            // When the object is exactly this class, an ordinary virtual Java call is enough.
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_requestIBeaconData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_, __args);
                return;
            }

            // For a managed subclass, calling the Java implementation non-virtually keeps Java
            // from dispatching back into the managed override through the callback, which would
            // recurse without end. This method ID is looked up again on every such call.
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestIBeaconData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V"), __args);
        }
    }
}
