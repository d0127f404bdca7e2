/*
 * Wraps a Java object that holds a Callback and an inside/outside status. It exposes getters, a
 * markInside call that returns a boolean, and a process-wide static expiry length in milliseconds.
 * A MonitorState is built from a Callback, which the Callback property later returns. Each member
 * caches its JNI ID on first use and calls Java on Handle, while the n_ callbacks and Get…Handler
 * factories let Java reach overrides in C# subclasses. InsideExpirationMillis lives on the Java
 * class, so reading or writing it needs no instance.
 */
using Android.Runtime;
using System;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service
{
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/MonitorState", DoNotGenerateAcw=true)]
	public class MonitorState : global::Java.Lang.Object {
		/// <summary>
		/// The getter and setter of InsideExpirationMillis share this field ID, and whichever runs
		/// first fills it in.
		/// </summary>
		static IntPtr INSIDE_EXPIRATION_MILLIS_jfieldId;
		/// <summary>
		/// Maps the Java static long field (signature J). Each get reads it from Java, and no copy
		/// is kept on the managed side.
		/// </summary>
		[Register ("INSIDE_EXPIRATION_MILLIS")]
		public static long InsideExpirationMillis {
			get {
				if (INSIDE_EXPIRATION_MILLIS_jfieldId == IntPtr.Zero)
					INSIDE_EXPIRATION_MILLIS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSIDE_EXPIRATION_MILLIS", "J");
				return JNIEnv.GetStaticLongField (class_ref, INSIDE_EXPIRATION_MILLIS_jfieldId);
			}
			// Writing changes the Java static field itself, so every Java caller in the process
			// sees the new value, not just managed code.
			set {
				if (INSIDE_EXPIRATION_MILLIS_jfieldId == IntPtr.Zero)
					INSIDE_EXPIRATION_MILLIS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSIDE_EXPIRATION_MILLIS", "J");
				JNIEnv.SetStaticField (class_ref, INSIDE_EXPIRATION_MILLIS_jfieldId, value);
			}
		}

		/// <summary>
		/// Global class reference that FindClass caches on the first class_ref access. The static
		/// field accessors above rely on it as well.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/MonitorState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same dispatch test as in the other members. Exactly MonitorState calls Java virtually. A
		/// subclass calls this class's Java method nonvirtually, so its override can call base
		/// without recursing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (MonitorState); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java MonitorState handle that already
		/// exists.
		/// </summary>
		protected MonitorState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_;
		[Register (".ctor", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", "")]
		public unsafe MonitorState (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when a Java object is already attached, so only one Java
			// instance backs this peer.
			if (Handle != IntPtr.Zero)
				return;

			// A one-slot stack array carries the Callback's Java reference to the create calls
			// below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a subclass, the Java class registered for GetType() is created by signature.
			// Handle is set between the Start and Finish calls, so the Java constructor runs
			// against an object already linked to this peer.
			if (GetType () != typeof (MonitorState)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V", __args);
				return;
			}

			// On the plain MonitorState path, the constructor ID is looked up once and reused for
			// later instances.
			if (id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_ == IntPtr.Zero)
				id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_service_Callback_, __args);
		}

		static Delegate cb_getCallback;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by name from the Register attribute on Callback. The
		/// delegate is kept in a static field so it stays alive while Java can call it.
		/// </summary>
		static Delegate GetGetCallbackHandler ()
		{
			if (cb_getCallback == null)
				cb_getCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallback);
			return cb_getCallback;
		}

		/// <summary>
		/// The managed Callback is handed back to Java as a new local reference, which the caller
		/// then owns.
		/// </summary>
		static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitorState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Callback);
		}
#pragma warning restore 0169

		static IntPtr id_getCallback;
		public virtual global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback Callback {
			[Register ("getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;", "GetGetCallbackHandler")]
			get {
				if (id_getCallback == IntPtr.Zero)
					id_getCallback = JNIEnv.GetMethodID (class_ref, "getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;");
				// The returned local reference is wrapped with TransferLocalRef, so the Callback
				// wrapper takes ownership of it and releases it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback> (JNIEnv.CallObjectMethod (Handle, id_getCallback), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.Callback> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallback", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/service/Callback;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isInside;
#pragma warning disable 0169
		static Delegate GetIsInsideHandler ()
		{
			if (cb_isInside == null)
				cb_isInside = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInside);
			return cb_isInside;
		}

		static bool n_IsInside (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitorState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInside;
		}
#pragma warning restore 0169

		static IntPtr id_isInside;
		public virtual bool IsInside {
			[Register ("isInside", "()Z", "GetIsInsideHandler")]
			get {
				if (id_isInside == IntPtr.Zero)
					id_isInside = JNIEnv.GetMethodID (class_ref, "isInside", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInside);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInside", "()Z"));
			}
		}

		static Delegate cb_isNewlyOutside;
#pragma warning disable 0169
		static Delegate GetIsNewlyOutsideHandler ()
		{
			if (cb_isNewlyOutside == null)
				cb_isNewlyOutside = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNewlyOutside);
			return cb_isNewlyOutside;
		}

		static bool n_IsNewlyOutside (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitorState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNewlyOutside;
		}
#pragma warning restore 0169

		static IntPtr id_isNewlyOutside;
		/// <summary>
		/// IsNewlyOutside and IsInside are separate Java calls. Reading both gives two independent
		/// reads of the Java state, not one snapshot.
		/// </summary>
		public virtual bool IsNewlyOutside {
			[Register ("isNewlyOutside", "()Z", "GetIsNewlyOutsideHandler")]
			get {
				if (id_isNewlyOutside == IntPtr.Zero)
					id_isNewlyOutside = JNIEnv.GetMethodID (class_ref, "isNewlyOutside", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isNewlyOutside);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNewlyOutside", "()Z"));
			}
		}

		static Delegate cb_markInside;
#pragma warning disable 0169
		static Delegate GetMarkInsideHandler ()
		{
			if (cb_markInside == null)
				cb_markInside = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MarkInside);
			return cb_markInside;
		}

		/// <summary>
		/// Java calls this when a C# subclass overrides MarkInside, and the boolean result goes
		/// straight back to the Java caller.
		/// </summary>
		static bool n_MarkInside (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitorState __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitorState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarkInside ();
		}
#pragma warning restore 0169

		static IntPtr id_markInside;
		/// <summary>
		/// Forwards to the Java markInside() and returns its boolean unchanged. Because this is a
		/// method call rather than a cached value, each call reaches Java again.
		/// </summary>
		[Register ("markInside", "()Z", "GetMarkInsideHandler")]
		public virtual bool MarkInside ()
		{
			if (id_markInside == IntPtr.Zero)
				id_markInside = JNIEnv.GetMethodID (class_ref, "markInside", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_markInside);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markInside", "()Z"));
		}
	}
}
