/*
 * Lets managed code build, read and subclass a Java abstract deploy-event class and its nested
 * Java enum across JNI. Each class reference is found on first use through a class_ref property
 * and cached, and each method or field ID is looked up once and kept in a static field. Members
 * pick a virtual JNI call when the runtime type equals ThresholdType and a non-virtual call
 * against ThresholdClass otherwise. That way a managed subclass reaches the Java base code rather
 * than its own override. The enum's constants, ValueOf and Values all return wrappers around
 * Java-owned enum objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Inapp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.inapp']/class[@name='AbsInAppDeployEvent']"
	[global::Android.Runtime.Register ("com/solnetra/inapp/AbsInAppDeployEvent", DoNotGenerateAcw=true)]
	public abstract class AbsInAppDeployEvent : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Zero until the first class_ref read, when FindClass fills it through the ref argument;
		/// later reads reuse the stored reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/inapp/AbsInAppDeployEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for non-virtual calls from managed subclasses, so the Java implementation of
		/// this class runs instead of a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The class is abstract, so GetType() never equals this type: a managed subclass takes the
		/// non-virtual path, and a Java-created object is wrapped by AbsInAppDeployEventInvoker,
		/// which has its own ThresholdType.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbsInAppDeployEvent); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected AbsInAppDeployEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the exact-type path below, zero until that path first runs.
		/// </summary>
		static IntPtr id_ctor_Lcom_solnetra_inapp_AbsInAppDeployEvent_DeployEventType_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.inapp']/class[@name='AbsInAppDeployEvent']/constructor[@name='AbsInAppDeployEvent' and count(parameter)=1 and parameter[1][@type='com.solnetra.inapp.AbsInAppDeployEvent.DeployEventType']]"
		[Register (".ctor", "(Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;)V", "")]
		public unsafe AbsInAppDeployEvent (AbsInAppDeployEvent.DeployEventType p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound to this wrapper, the constructor returns at once, so
			// a second Java object is never made for it.
			if (Handle != IntPtr.Zero)
				return;

			// The enum value is passed as the one JNI argument; the stack buffer lives only for
			// this constructor call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs the Java class registered for its own type, so the
			// constructor is resolved from GetType() and the signature rather than from class_ref.
			if (GetType () != typeof (AbsInAppDeployEvent)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split: the object is allocated and bound with SetHandle first, then
				// the constructor with the same signature and arguments is run on it.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;)V", __args);
				return;
			}

			// The exact-type path caches the <init> ID once, while the subclass path above
			// resolves from the signature on each construction.
			if (id_ctor_Lcom_solnetra_inapp_AbsInAppDeployEvent_DeployEventType_ == IntPtr.Zero)
				id_ctor_Lcom_solnetra_inapp_AbsInAppDeployEvent_DeployEventType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_inapp_AbsInAppDeployEvent_DeployEventType_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_inapp_AbsInAppDeployEvent_DeployEventType_, __args);
		}

		/// <summary>
		/// Delegate Java calls back through when a managed subclass overrides EventType; the
		/// getter's Register attribute names the method that builds it, and it is created once and
		/// reused.
		/// </summary>
		static Delegate cb_getEventType;
#pragma warning disable 0169
		static Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventType);
			return cb_getEventType;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this without taking its reference, reads
		/// EventType, which may be a managed override, and hands Java a new local reference as the
		/// return value.
		/// </summary>
		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Inapp.AbsInAppDeployEvent __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EventType);
		}
#pragma warning restore 0169

		static IntPtr id_getEventType;
		public virtual global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType EventType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inapp']/class[@name='AbsInAppDeployEvent']/method[@name='getEventType' and count(parameter)=0]"
			[Register ("getEventType", "()Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;", "GetGetEventTypeHandler")]
			get {
				// Method ID cached on first read, for the virtual path only.
				if (id_getEventType == IntPtr.Zero)
					id_getEventType = JNIEnv.GetMethodID (class_ref, "getEventType", "()Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				// An exact type match allows a virtual call; for a subclass, the non-virtual call
				// against ThresholdClass runs the Java base getter instead of dispatching back
				// into the managed override, which would loop through n_GetEventType. That
				// non-virtual ID is looked up on every call, not cached. In both paths
				// TransferLocalRef lets the wrapper own the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.CallObjectMethod (Handle, id_getEventType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventType", "()Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.inapp']/class[@name='AbsInAppDeployEvent.DeployEventType']"
		[Register ("com/solnetra/inapp/AbsInAppDeployEvent$DeployEventType", DoNotGenerateAcw=true)]
		public sealed class DeployEventType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for this enum constant, zero until first read; every constant property below
		/// follows the same pattern with its own cached ID.
		/// </summary>
		static IntPtr DEPLOYING_jfieldId;
		[Register ("DEPLOYING")]
		public static global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType Deploying {
			get {
				// class_ref here resolves to the nested enum's own property, because lookup inside
				// DeployEventType finds that member before the outer class's.
				if (DEPLOYING_jfieldId == IntPtr.Zero)
					DEPLOYING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEPLOYING", "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				// Each read fetches the static field from Java again and wraps the returned local
				// reference, taking ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.GetStaticObjectField (class_ref, DEPLOYING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DOWNLOADING_jfieldId;
		[Register ("DOWNLOADING")]
		public static global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType Downloading {
			get {
				if (DOWNLOADING_jfieldId == IntPtr.Zero)
					DOWNLOADING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOADING", "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.GetStaticObjectField (class_ref, DOWNLOADING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FINISH_DEPLOY_jfieldId;
		[Register ("FINISH_DEPLOY")]
		public static global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType FinishDeploy {
			get {
				if (FINISH_DEPLOY_jfieldId == IntPtr.Zero)
					FINISH_DEPLOY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FINISH_DEPLOY", "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.GetStaticObjectField (class_ref, FINISH_DEPLOY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FINISH_DOWNLOAD_jfieldId;
		[Register ("FINISH_DOWNLOAD")]
		public static global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType FinishDownload {
			get {
				if (FINISH_DOWNLOAD_jfieldId == IntPtr.Zero)
					FINISH_DOWNLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FINISH_DOWNLOAD", "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.GetStaticObjectField (class_ref, FINISH_DOWNLOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FINISH_UPDATE_jfieldId;
		[Register ("FINISH_UPDATE")]
		public static global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType FinishUpdate {
			get {
				if (FINISH_UPDATE_jfieldId == IntPtr.Zero)
					FINISH_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FINISH_UPDATE", "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.GetStaticObjectField (class_ref, FINISH_UPDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr START_DOWNLOAD_AND_DEPLOY_jfieldId;
		[Register ("START_DOWNLOAD_AND_DEPLOY")]
		public static global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType StartDownloadAndDeploy {
			get {
				if (START_DOWNLOAD_AND_DEPLOY_jfieldId == IntPtr.Zero)
					START_DOWNLOAD_AND_DEPLOY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_DOWNLOAD_AND_DEPLOY", "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.GetStaticObjectField (class_ref, START_DOWNLOAD_AND_DEPLOY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr START_UPDATE_jfieldId;
		[Register ("START_UPDATE")]
		public static global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType StartUpdate {
			get {
				if (START_UPDATE_jfieldId == IntPtr.Zero)
					START_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_UPDATE", "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.GetStaticObjectField (class_ref, START_UPDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Eighth and last constant exposed as a property; Values() instead asks Java for the full
		/// set when called.
		/// </summary>
		static IntPtr UPDATE_FAILED_jfieldId;
		[Register ("UPDATE_FAILED")]
		public static global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType UpdateFailed {
			get {
				if (UPDATE_FAILED_jfieldId == IntPtr.Zero)
					UPDATE_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATE_FAILED", "Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.GetStaticObjectField (class_ref, UPDATE_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

			/// <summary>
			/// The enum keeps its own class cache, separate from the outer class's
			/// java_class_handle, since it is a different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/inapp/AbsInAppDeployEvent$DeployEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Overridden to point at the enum's Java class, so ThresholdClass and ThresholdType
			/// describe this nested type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AbsInAppDeployEvent.DeployEventType); }
			}

			/// <summary>
			/// Internal, so enum wrappers come only from existing Java objects, through the
			/// constant properties, ValueOf or Values.
			/// </summary>
			internal DeployEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inapp']/class[@name='AbsInAppDeployEvent.DeployEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;", "")]
			public static unsafe global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				// The managed name becomes a new Java string local reference, which the finally
				// block deletes whether the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// An unknown name makes Java's valueOf throw, which surfaces here as an
					// exception; the string is still freed by the finally block.
					var __rm = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inapp']/class[@name='AbsInAppDeployEvent.DeployEventType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;", "")]
			public static unsafe global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solnetra/inapp/AbsInAppDeployEvent$DeployEventType;");
				// The returned Java array is turned into a managed array of enum wrappers, in Java
				// declaration order, and its local reference is taken over by GetArray.
				return (global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solnetra.Inapp.AbsInAppDeployEvent.DeployEventType));
			}

		}
	}

	/// <summary>
	/// Concrete subclass bound to the same Java class, with only a handle constructor, so a wrapper
	/// can exist for a Java object of this abstract type.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/inapp/AbsInAppDeployEvent", DoNotGenerateAcw=true)]
	internal class AbsInAppDeployEventInvoker : AbsInAppDeployEvent {

		/// <summary>
		/// Wraps a given handle and never creates a Java object.
		/// </summary>
		public AbsInAppDeployEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The invoker reports itself as the threshold type. GetType() then equals ThresholdType, so
		/// inherited members take the plain virtual call to the Java object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbsInAppDeployEventInvoker); }
		}
	}
}
