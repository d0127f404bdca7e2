/*
 * Lets .NET code use a Java beacon record class through JNI. Each property, constructor and static
 * method looks up its Java member ID once, keeps it in a static IntPtr, and forwards the call.
 * Each Get…Handler and n_… pair lets Java calls on a managed subclass reach the managed override.
 * Instance calls compare GetType() with ThresholdType to choose virtual or nonvirtual dispatch, so
 * a subclass calling the base member reaches the Java code instead of looping back into itself.
 * Local references made for arguments are deleted in finally blocks. Every member relies on the
 * shared class handle behind class_ref, which is fetched on first use.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon", DoNotGenerateAcw=true)]
	public class IBeacon : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/field[@name='PROXIMITY_FAR']"
		[Register ("PROXIMITY_FAR")]
		public const int ProximityFar = (int)3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/field[@name='PROXIMITY_IMMEDIATE']"
		[Register ("PROXIMITY_IMMEDIATE")]
		public const int ProximityImmediate = (int)1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/field[@name='PROXIMITY_NEAR']"
		[Register ("PROXIMITY_NEAR")]
		public const int ProximityNear = (int)2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/field[@name='PROXIMITY_UNKNOWN']"
		[Register ("PROXIMITY_UNKNOWN")]
		public const int ProximityUnknown = (int)0;

		/// <summary>
		/// Java field ID for the static iBeaconDataFactory field; zero until the getter or setter
		/// first resolves it, then reused for the life of the process.
		/// </summary>
		static IntPtr iBeaconDataFactory_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/field[@name='iBeaconDataFactory']"
		[Register ("iBeaconDataFactory")]
		protected static global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client.IBeaconDataFactory IBeaconDataFactory {
			// Reads a static Java field, so one value is shared by every IBeacon in the process,
			// not per instance.
			get {
				// Resolves the field ID lazily; both accessors run the same check, so whichever
				// runs first fills the cache.
				if (iBeaconDataFactory_jfieldId == IntPtr.Zero)
					iBeaconDataFactory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iBeaconDataFactory", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/client/IBeaconDataFactory;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Client.IBeaconDataFactory> (JNIEnv.GetStaticObjectField (class_ref, iBeaconDataFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (iBeaconDataFactory_jfieldId == IntPtr.Zero)
					iBeaconDataFactory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iBeaconDataFactory", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/client/IBeaconDataFactory;");
				// Makes a new local reference for the value so the field store has a JNI handle to
				// pass.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the handle into the Java static field; the local reference is only
					// needed for the duration of this call.
					JNIEnv.SetStaticField (class_ref, iBeaconDataFactory_jfieldId, local_value);
				} finally {
					// Runs even if SetStaticField throws, so a failed store still does not leak
					// the local reference.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the instance field runningAverageRssi, cached on first access like the
		/// static field ID above.
		/// </summary>
		static IntPtr runningAverageRssi_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/field[@name='runningAverageRssi']"
		[Register ("runningAverageRssi")]
		protected global::Java.Lang.Double RunningAverageRssi {
			// The field type is a boxed java.lang.Double, so unlike the int getters below it can
			// hold no value at all.
			get {
				if (runningAverageRssi_jfieldId == IntPtr.Zero)
					runningAverageRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "runningAverageRssi", "Ljava/lang/Double;");
				// Uses Handle rather than class_ref because this is a per-object field; the
				// returned wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (JNIEnv.GetObjectField (Handle, runningAverageRssi_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (runningAverageRssi_jfieldId == IntPtr.Zero)
					runningAverageRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "runningAverageRssi", "Ljava/lang/Double;");
				// Local reference for the Double wrapper, released in the finally below after
				// SetField.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, runningAverageRssi_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Global class handle filled in by FindClass on the first read of class_ref and reused
		/// afterward.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member ID lookup and static call depends on this class reference, so it is
		/// resolved lazily rather than in a static constructor.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass skip the lookup once the handle
				// is set.
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation nonvirtual calls target when a managed subclass
		/// invokes a base member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each virtual member: equal means the object is exactly
		/// IBeacon and a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBeacon); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper now owns the passed
		/// reference.
		/// </summary>
		protected IBeacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for (String, int, int), cached after the first construction of an exact
		/// IBeacon.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/constructor[@name='IBeacon' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe IBeacon (string p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this object, no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string to a Java string local reference, deleted in the finally
			// however construction ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments are built on the stack in the order of the JNI signature: string, then
				// the two ints.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, creation goes through the subclass's own Java type so
				// its overrides are visible to Java.
				if (GetType () != typeof (IBeacon)) {
					// The instance is created and its handle stored before the Java constructor
					// runs in FinishCreateInstance, so the wrapper is already tied to its Java
					// object during that constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;II)V", __args);
					// Returns early; the cached IBeacon constructor ID below applies only to exact
					// IBeacon instances.
					return;
				}

				// Looks up the Java constructor once by its signature; later constructions reuse
				// the cached ID.
				if (id_ctor_Ljava_lang_String_II == IntPtr.Zero)
					id_ctor_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;II)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_II, __args);
			} finally {
				// Releases only the string argument; the new object's reference is now owned by
				// this wrapper through SetHandle.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Constructor ID for the copy-style constructor that takes another IBeacon.
		/// </summary>
		static IntPtr id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/constructor[@name='IBeacon' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeacon']]"
		[Register (".ctor", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", "")]
		protected unsafe IBeacon (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no new object is built.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// JValue takes the handle of p0, so the Java constructor receives the existing Java
			// object behind the wrapper.
			__args [0] = new JValue (p0);
			// Subclass path: builds the subclass's Java type with the same signature, then returns
			// before the exact-type path.
			if (GetType () != typeof (IBeacon)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", __args);
				return;
			}

			// No local references are created in this constructor, so it needs no try/finally.
			if (id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ == IntPtr.Zero)
				id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_, __args);
		}

		/// <summary>
		/// Constructor ID for the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/constructor[@name='IBeacon' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected IBeacon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, the subclass path calls the argument-free overloads of
			// StartCreateInstance and FinishCreateInstance.
			if (GetType () != typeof (IBeacon)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Cached only on the exact-IBeacon path, the same pattern as the other constructors.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Constructor ID for the (String, int, int, int, int) overload.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_IIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/constructor[@name='IBeacon' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIII)V", "")]
		protected unsafe IBeacon (string p0, int p1, int p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction ends here.
			if (Handle != IntPtr.Zero)
				return;

			// String local reference released in the finally, even if creating the instance
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Five stack slots, one for each parameter in signature order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Same subclass and exact-type split as the three-argument constructor, with the
				// longer signature.
				if (GetType () != typeof (IBeacon)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;IIII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;IIII)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_IIII == IntPtr.Zero)
					id_ctor_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;IIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IIII, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IIII, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to call getAccuracy on a managed subclass.
		/// </summary>
		static Delegate cb_getAccuracy;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name in the Register attribute on Accuracy; builds the wrapping delegate
		/// once and returns the same one afterward.
		/// </summary>
		static Delegate GetGetAccuracyHandler ()
		{
			if (cb_getAccuracy == null)
				cb_getAccuracy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAccuracy);
			return cb_getAccuracy;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for the Java object and reads its
		/// Accuracy, which may be a managed override.
		/// </summary>
		static double n_GetAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller and must not be
			// released here.
			return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Accuracy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAccuracy, used only on the virtual path.
		/// </summary>
		static IntPtr id_getAccuracy;
		/// <summary>
		/// Virtual so a managed subclass can override it; Java callers reach such overrides through
		/// GetGetAccuracyHandler.
		/// </summary>
		public virtual unsafe double Accuracy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getAccuracy' and count(parameter)=0]"
			[Register ("getAccuracy", "()D", "GetGetAccuracyHandler")]
			get {
				// Resolved once and reused; the nonvirtual path below looks up its ID anew on each
				// call.
				if (id_getAccuracy == IntPtr.Zero)
					id_getAccuracy = JNIEnv.GetMethodID (class_ref, "getAccuracy", "()D");
				// A subclass calling base.Accuracy takes the nonvirtual branch. A virtual call
				// there would be sent back to the managed override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getAccuracy);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccuracy", "()D"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBluetoothAddress on a managed subclass.
		/// </summary>
		static Delegate cb_getBluetoothAddress;
#pragma warning disable 0169
		static Delegate GetGetBluetoothAddressHandler ()
		{
			if (cb_getBluetoothAddress == null)
				cb_getBluetoothAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBluetoothAddress);
			return cb_getBluetoothAddress;
		}

		/// <summary>
		/// Turns the managed string result into a new Java string reference that is returned to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetBluetoothAddress (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BluetoothAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBluetoothAddress.
		/// </summary>
		static IntPtr id_getBluetoothAddress;
		/// <summary>
		/// Overridable string property; a managed override is reached from Java through the handler
		/// above.
		/// </summary>
		public virtual unsafe string BluetoothAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getBluetoothAddress' and count(parameter)=0]"
			[Register ("getBluetoothAddress", "()Ljava/lang/String;", "GetGetBluetoothAddressHandler")]
			get {
				if (id_getBluetoothAddress == IntPtr.Zero)
					id_getBluetoothAddress = JNIEnv.GetMethodID (class_ref, "getBluetoothAddress", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and takes
				// ownership of its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBluetoothAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBluetoothAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMajor on a managed subclass.
		/// </summary>
		static Delegate cb_getMajor;
#pragma warning disable 0169
		static Delegate GetGetMajorHandler ()
		{
			if (cb_getMajor == null)
				cb_getMajor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMajor);
			return cb_getMajor;
		}

		/// <summary>
		/// Java-side entry that returns the managed Major value unchanged as a JNI int.
		/// </summary>
		static int n_GetMajor (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Major;
		}
#pragma warning restore 0169

		static IntPtr id_getMajor;
		/// <summary>
		/// Overridable int property read from Java getMajor.
		/// </summary>
		public virtual unsafe int Major {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getMajor' and count(parameter)=0]"
			[Register ("getMajor", "()I", "GetGetMajorHandler")]
			get {
				if (id_getMajor == IntPtr.Zero)
					id_getMajor = JNIEnv.GetMethodID (class_ref, "getMajor", "()I");
				// Same virtual or nonvirtual choice as Accuracy, using the int call variants.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMajor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMajor", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMinor on a managed subclass.
		/// </summary>
		static Delegate cb_getMinor;
#pragma warning disable 0169
		static Delegate GetGetMinorHandler ()
		{
			if (cb_getMinor == null)
				cb_getMinor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinor);
			return cb_getMinor;
		}

		static int n_GetMinor (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Minor;
		}
#pragma warning restore 0169

		static IntPtr id_getMinor;
		/// <summary>
		/// Overridable int property read from Java getMinor, dispatched the same way as Major.
		/// </summary>
		public virtual unsafe int Minor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getMinor' and count(parameter)=0]"
			[Register ("getMinor", "()I", "GetGetMinorHandler")]
			get {
				if (id_getMinor == IntPtr.Zero)
					id_getMinor = JNIEnv.GetMethodID (class_ref, "getMinor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinor", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getProximity on a managed subclass.
		/// </summary>
		static Delegate cb_getProximity;
#pragma warning disable 0169
		static Delegate GetGetProximityHandler ()
		{
			if (cb_getProximity == null)
				cb_getProximity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProximity);
			return cb_getProximity;
		}

		/// <summary>
		/// Returns the managed Proximity value to Java; whatever an override returns is passed
		/// through as is.
		/// </summary>
		static int n_GetProximity (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Proximity;
		}
#pragma warning restore 0169

		static IntPtr id_getProximity;
		/// <summary>
		/// Overridable int property from Java getProximity; the Proximity constants at the top of
		/// the class are the named values 0 through 3.
		/// </summary>
		public virtual unsafe int Proximity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getProximity' and count(parameter)=0]"
			[Register ("getProximity", "()I", "GetGetProximityHandler")]
			get {
				if (id_getProximity == IntPtr.Zero)
					id_getProximity = JNIEnv.GetMethodID (class_ref, "getProximity", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getProximity);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProximity", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getProximityUuid on a managed subclass.
		/// </summary>
		static Delegate cb_getProximityUuid;
#pragma warning disable 0169
		static Delegate GetGetProximityUuidHandler ()
		{
			if (cb_getProximityUuid == null)
				cb_getProximityUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProximityUuid);
			return cb_getProximityUuid;
		}

		/// <summary>
		/// Returns a new Java string made from the managed ProximityUuid for the Java caller.
		/// </summary>
		static IntPtr n_GetProximityUuid (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProximityUuid);
		}
#pragma warning restore 0169

		static IntPtr id_getProximityUuid;
		/// <summary>
		/// Overridable string property; conversion and ownership follow BluetoothAddress.
		/// </summary>
		public virtual unsafe string ProximityUuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getProximityUuid' and count(parameter)=0]"
			[Register ("getProximityUuid", "()Ljava/lang/String;", "GetGetProximityUuidHandler")]
			get {
				if (id_getProximityUuid == IntPtr.Zero)
					id_getProximityUuid = JNIEnv.GetMethodID (class_ref, "getProximityUuid", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProximityUuid), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProximityUuid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getRssi on a managed subclass.
		/// </summary>
		static Delegate cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Rssi;
		}
#pragma warning restore 0169

		static IntPtr id_getRssi;
		/// <summary>
		/// Overridable int property read from Java getRssi.
		/// </summary>
		public virtual unsafe int Rssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getRssi' and count(parameter)=0]"
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				if (id_getRssi == IntPtr.Zero)
					id_getRssi = JNIEnv.GetMethodID (class_ref, "getRssi", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRssi);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRssi", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTxPower on a managed subclass.
		/// </summary>
		static Delegate cb_getTxPower;
#pragma warning disable 0169
		static Delegate GetGetTxPowerHandler ()
		{
			if (cb_getTxPower == null)
				cb_getTxPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTxPower);
			return cb_getTxPower;
		}

		static int n_GetTxPower (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TxPower;
		}
#pragma warning restore 0169

		static IntPtr id_getTxPower;
		/// <summary>
		/// Overridable int property read from Java getTxPower, dispatched like the other getters.
		/// </summary>
		public virtual unsafe int TxPower {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='getTxPower' and count(parameter)=0]"
			[Register ("getTxPower", "()I", "GetGetTxPowerHandler")]
			get {
				if (id_getTxPower == IntPtr.Zero)
					id_getTxPower = JNIEnv.GetMethodID (class_ref, "getTxPower", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTxPower);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTxPower", "()I"));
			}
		}

		/// <summary>
		/// Static method ID; static calls need no virtual or nonvirtual choice, so there is a
		/// single path.
		/// </summary>
		static IntPtr id_calculateAccuracy_ID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='calculateAccuracy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("calculateAccuracy", "(ID)D", "")]
		protected static unsafe double CalculateAccuracy (int p0, double p1)
		{
			// Resolved once per process with GetStaticMethodID against class_ref.
			if (id_calculateAccuracy_ID == IntPtr.Zero)
				id_calculateAccuracy_ID = JNIEnv.GetStaticMethodID (class_ref, "calculateAccuracy", "(ID)D");
			// Both arguments are primitives, so no local references are created and nothing needs
			// freeing afterward.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Calls the Java static method directly and returns its double unchanged.
			var __rm = JNIEnv.CallStaticDoubleMethod  (class_ref, id_calculateAccuracy_ID, __args);
			return __rm;
		}

		/// <summary>
		/// Static method ID for calculateProximity, taking a double and returning an int.
		/// </summary>
		static IntPtr id_calculateProximity_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='calculateProximity' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("calculateProximity", "(D)I", "")]
		protected static unsafe int CalculateProximity (double p0)
		{
			// Cached after the first call, like the other static IDs.
			if (id_calculateProximity_D == IntPtr.Zero)
				id_calculateProximity_D = JNIEnv.GetStaticMethodID (class_ref, "calculateProximity", "(D)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_calculateProximity_D, __args);
			return __rm;
		}

		/// <summary>
		/// Static method ID for the two-argument fromScanData overload.
		/// </summary>
		static IntPtr id_fromScanData_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='fromScanData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("fromScanData", "([BI)Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;", "")]
		public static unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon FromScanData (byte[] p0, int p1)
		{
			if (id_fromScanData_arrayBI == IntPtr.Zero)
				id_fromScanData_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "fromScanData", "([BI)Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;");
			// Copies the managed bytes into a new Java byte array as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The returned Java object is wrapped as an IBeacon that owns its local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromScanData_arrayBI, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The copy-back and release are guarded by p0 != null because no Java array is
				// created for a null p0.
				if (p0 != null) {
					// Copies the Java array back into p0, so any change the Java method made to
					// the bytes shows up in the caller's array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Static method ID for the fromScanData overload that also takes a BluetoothDevice.
		/// </summary>
		static IntPtr id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='fromScanData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='android.bluetooth.BluetoothDevice']]"
		[Register ("fromScanData", "([BILandroid/bluetooth/BluetoothDevice;)Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;", "")]
		public static unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon FromScanData (byte[] p0, int p1, global::Android.Bluetooth.BluetoothDevice p2)
		{
			if (id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_ == IntPtr.Zero)
				id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_ = JNIEnv.GetStaticMethodID (class_ref, "fromScanData", "([BILandroid/bluetooth/BluetoothDevice;)Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;");
			// The byte array is handled exactly as in the two-argument overload: copied in, copied
			// back, then released.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The device is passed by its existing handle; no local reference is created for
				// it, so nothing is freed for it afterward.
				__args [2] = new JValue (p2);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Same null guard as the other overload before copying back and deleting the array
				// reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to requestData on a managed subclass.
		/// </summary>
		static Delegate cb_requestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RequestData; creates the delegate once and returns
		/// the same one after that.
		/// </summary>
		static Delegate GetRequestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_Handler ()
		{
			if (cb_requestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ == null)
				cb_requestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_);
			return cb_requestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;
		}

		/// <summary>
		/// Java-side entry with no return value: it looks up both the target object and the
		/// notifier argument before calling RequestData.
		/// </summary>
		static void n_RequestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the reference to this belongs to the JNI caller.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The notifier argument is also borrowed from the caller, so its wrapper must not
			// release it.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override receives the call made from Java.
			__this.RequestData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requestData, used on the virtual path only.
		/// </summary>
		static IntPtr id_requestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeacon']/method[@name='requestData' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconDataNotifier']]"
		[Register ("requestData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V", "GetRequestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_Handler")]
		public virtual unsafe void RequestData (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconDataNotifier p0)
		{
			// Resolved once; the nonvirtual branch looks up its own ID on each call.
			if (id_requestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ == IntPtr.Zero)
				id_requestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_ = JNIEnv.GetMethodID (class_ref, "requestData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the notifier's existing handle; no local reference is created, so no cleanup
			// follows.
			__args [0] = new JValue (p0);
			// Exact IBeacon uses a virtual call. A subclass calling the base method takes the
			// nonvirtual branch so the Java implementation runs instead of the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestData_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconDataNotifier_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestData", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconDataNotifier;)V"), __args);
		}
	}
}
