/*
 * Lets C# code drive a Java beacon-manager object through JNI: each member looks up a Java field
 * or method ID once, caches it in a static IntPtr, and then reads, writes or calls through the
 * object's Handle. Instance methods check whether the runtime type is exactly IBeaconManager; if
 * so they dispatch virtually, otherwise non-virtually against ThresholdClass, so a managed
 * subclass calling a base member does not loop back into its own override. For each overridable
 * Java method, a cached delegate and an n_ static method let Java call into a managed subclass by
 * resolving the peer and invoking the virtual C# member. Arguments travel in stack-allocated
 * JValue arrays, returned local references are handed to GetObject with TransferLocalRef, and the
 * nested ConsumerInfo wraps two boolean fields of a Java inner class.
 */
using System;
using Android.Runtime;
namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']"
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager", DoNotGenerateAcw=true)]
	public class IBeaconManager : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/field[@name='DEFAULT_BACKGROUND_SCAN_PERIOD']"
		[Register ("DEFAULT_BACKGROUND_SCAN_PERIOD")]
		public const long DefaultBackgroundScanPeriod = (long) 10000;

		/// <summary>
		/// JNI ID of the static Java field client. It stays IntPtr.Zero until the getter or setter
		/// first runs, and after that both accessors reuse the same cached ID.
		/// </summary>
		static IntPtr client_jfieldId;

		/// <summary>
		/// Reads and writes the Java static field client directly rather than through a Java
		/// method, so the value belongs to the class and is the same whichever IBeaconManager
		/// wrapper is used to reach it.
		/// </summary>
		[Register ("client")]
		protected static global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager Client {
			get {
				// JNI field IDs remain valid for as long as the class is loaded, so one lookup
				// serves every later access. The setter has the same zero check, so either
				// accessor may be the first to run.
				if (client_jfieldId == IntPtr.Zero)
					client_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "client", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager;");
				// GetStaticObjectField hands back a fresh local reference, and TransferLocalRef
				// makes GetObject responsible for releasing it. The result is an existing managed
				// peer, a new wrapper, or null when the Java field holds null.
				return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (JNIEnv.GetStaticObjectField (class_ref, client_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (client_jfieldId == IntPtr.Zero)
					client_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "client", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager;");

				// ToLocalJniHandle yields a local reference to the Java object behind value. For
				// null it yields a zero handle, which stores Java null into the field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// The try/finally frees the local reference even if SetStaticField throws. The
				// static field holds its own reference, so deleting the local one does not let the
				// object be collected.
				try {
					JNIEnv.SetStaticField (class_ref, client_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the static boolean field debug; the descriptor Z is the JNI code for a Java
		/// boolean.
		/// </summary>
		static IntPtr debug_jfieldId;

		/// <summary>
		/// Unlike SetDebug, which invokes the Java setDebug method, this property writes the field
		/// itself, so an assignment here does nothing beyond storing the new value.
		/// </summary>
		[Register ("debug")]
		public static bool Debug {
			get {
				if (debug_jfieldId == IntPtr.Zero)
					debug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "debug", "Z");
				// Every read goes to Java; the C# side keeps only the field ID, never a copy of
				// the flag.
				return JNIEnv.GetStaticBooleanField (class_ref, debug_jfieldId);
			}

			set {
				if (debug_jfieldId == IntPtr.Zero)
					debug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "debug", "Z");
				JNIEnv.SetStaticField (class_ref, debug_jfieldId, value);
			}
		}

		/// <summary>
		/// Instance field ID for monitorNotifier. It is looked up against class_ref once and then
		/// used with whichever instance's Handle the accessor runs on.
		/// </summary>
		static IntPtr monitorNotifier_jfieldId;

		/// <summary>
		/// Protected direct access to the Java instance field monitorNotifier. It bypasses
		/// getMonitoringNotifier and setMonitorNotifier, so no Java or managed override of those
		/// methods sees reads or writes made here.
		/// </summary>
		[Register ("monitorNotifier")]
		protected global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier MonitorNotifier {
			get {
				if (monitorNotifier_jfieldId == IntPtr.Zero)
					monitorNotifier_jfieldId = JNIEnv.GetFieldID (class_ref, "monitorNotifier", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;");
				// Reads through this wrapper's Handle, so the wrapper must still be attached to a
				// live Java object. GetObject owns and releases the local reference, and a Java
				// null becomes null.
				return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (JNIEnv.GetObjectField (Handle, monitorNotifier_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (monitorNotifier_jfieldId == IntPtr.Zero)
					monitorNotifier_jfieldId = JNIEnv.GetFieldID (class_ref, "monitorNotifier", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;");

				// Same create, store, delete sequence as the Client setter, except that SetField
				// targets this instance rather than the class.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, monitorNotifier_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Instance field ID for rangeNotifier, shared by the getter and setter below.
		/// </summary>
		static IntPtr rangeNotifier_jfieldId;

		/// <summary>
		/// Direct field counterpart to RangingNotifier and SetRangeNotifier. GetObject maps the
		/// stored Java RangeNotifier object to the C# IRangeNotifier interface, or to null.
		/// </summary>
		[Register ("rangeNotifier")]
		protected global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier RangeNotifier {
			get {
				if (rangeNotifier_jfieldId == IntPtr.Zero)
					rangeNotifier_jfieldId = JNIEnv.GetFieldID (class_ref, "rangeNotifier", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;");
				return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.GetObjectField (Handle, rangeNotifier_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (rangeNotifier_jfieldId == IntPtr.Zero)
					rangeNotifier_jfieldId = JNIEnv.GetFieldID (class_ref, "rangeNotifier", "Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;");

				// The local reference from ToLocalJniHandle is deleted in finally, once SetField
				// has stored its own reference in the instance field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, rangeNotifier_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Holds the global class reference that JNIEnv.FindClass stores on first use. While it is
		/// zero, class_ref performs the lookup; afterwards the stored reference is returned
		/// directly.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static access in the outer class goes through this reference, so all
		/// of them depend on the Java class being loadable under this exact slash-separated name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for non-virtual calls when the runtime type is a managed subclass,
		/// so that Java's own implementation is reached directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance member. Equality means this is a plain
		/// IBeaconManager with no managed overrides, so a normal virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBeaconManager); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as a result passed
		/// through GetObject. transfer tells the base class whether to take over javaReference or
		/// leave it with the caller.
		/// </summary>
		protected IBeaconManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor that takes a Context. It is used only when the
		/// object being built is exactly IBeaconManager.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/constructor[@name='IBeaconManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe IBeaconManager (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper before the
			// body runs, so returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The Context goes into a one-element stack array. It only needs to live until
			// FinishCreateInstance returns, which happens within this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from the Java type that belongs
			// to GetType(), so Java calls to methods the subclass overrides are routed back to C#.
			// The Context constructor is chosen by its descriptor.
			if (GetType () != typeof (IBeaconManager)) {
				// SetHandle takes ownership of the new local reference and attaches this peer
				// before the Java constructor body runs. Any callback the constructor makes into
				// overridden methods therefore already finds this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				// Returning here keeps the IBeaconManager path below from building a second Java
				// object for the same wrapper.
				return;
			}

			// Exact-type path: the constructor ID is looked up once on class_ref and cached for
			// later instances.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that SetHandle has already attached, passing
			// the same argument array.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}


		/// <summary>
		/// Method ID of the static Java getter for the simulator, cached after first use.
		/// </summary>
		static IntPtr id_getBeaconSimulator;
		static IntPtr id_setBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_;
		/// <summary>
		/// Static property over the static Java methods getBeaconSimulator and setBeaconSimulator.
		/// It uses CallStatic calls on class_ref with no GetType() check, because there is no
		/// instance whose subclass could override it.
		/// </summary>
		public static unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator.IBeaconSimulator BeaconSimulator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getBeaconSimulator' and count(parameter)=0]"
			[Register ("getBeaconSimulator", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator;", "GetGetBeaconSimulatorHandler")]
			get {
				if (id_getBeaconSimulator == IntPtr.Zero)
					id_getBeaconSimulator = JNIEnv.GetStaticMethodID (class_ref, "getBeaconSimulator", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator;");
				// No arguments are passed. GetObject releases the returned local reference, and a
				// Java null gives null.
				return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Simulator.IBeaconSimulator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBeaconSimulator), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setBeaconSimulator' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.simulator.BeaconSimulator']]"
			[Register ("setBeaconSimulator", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator;)V", "GetSetBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_Handler")]
			set {
				if (id_setBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_ == IntPtr.Zero)
					id_setBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_ = JNIEnv.GetStaticMethodID (class_ref, "setBeaconSimulator", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/simulator/BeaconSimulator;)V");

				// The new simulator, or null, is passed as the single JValue argument to the
				// static setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setBeaconSimulator_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_simulator_BeaconSimulator_, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/field[@name='DEFAULT_BACKGROUND_BETWEEN_SCAN_PERIOD']"
		[Register ("DEFAULT_BACKGROUND_BETWEEN_SCAN_PERIOD")]
		public const long DefaultBackgroundBetweenScanPeriod = (long) 300000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/field[@name='DEFAULT_FOREGROUND_SCAN_PERIOD']"
		[Register ("DEFAULT_FOREGROUND_SCAN_PERIOD")]
		public const long DefaultForegroundScanPeriod = (long) 1100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/field[@name='DEFAULT_FOREGROUND_BETWEEN_SCAN_PERIOD']"
		[Register ("DEFAULT_FOREGROUND_BETWEEN_SCAN_PERIOD")]
		public const long DefaultForegroundBetweenScanPeriod = (long) 0;
		/// <summary>
		/// Cache for the delegate that Java invokes in place of getDataRequestNotifier on a managed
		/// subclass. It is null until the handler method first builds it.
		/// </summary>
		static Delegate cb_getDataRequestNotifier;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the getter's Register attribute. When a managed subclass's Java
		/// type registers its native methods, the runtime calls this to obtain the implementation
		/// of getDataRequestNotifier.
		/// </summary>
		static Delegate GetGetDataRequestNotifierHandler ()
		{
			if (cb_getDataRequestNotifier == null)
				cb_getDataRequestNotifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataRequestNotifier);
			return cb_getDataRequestNotifier;
		}

		/// <summary>
		/// Java lands here when it calls getDataRequestNotifier on a subclass instance. The peer
		/// for native__this is found and its virtual DataRequestNotifier is read, so a C# override
		/// decides what Java receives.
		/// </summary>
		static IntPtr n_GetDataRequestNotifier (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame, and the
			// wrapper must not delete a reference it does not own.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The notifier goes back as a new local reference, which Java takes as the return
			// value. A null notifier becomes a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.DataRequestNotifier);
		}
#pragma warning restore 0169

		static Delegate cb_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setter half. Java's getter and setter are separate methods, so each
		/// needs its own delegate and its own registration.
		/// </summary>
		static Delegate GetSetDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_Handler ()
		{
			if (cb_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ == null)
				cb_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_);
			return cb_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
		}

		/// <summary>
		/// Java calls this for setDataRequestNotifier on a subclass instance, with native_p0 as the
		/// new notifier or zero for null.
		/// </summary>
		static void n_SetDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed from the JNI frame just like native__this, hence
			// DoNotTransfer. A zero handle gives a null IRangeNotifier.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Trace: when a subclass's override assigns base.DataRequestNotifier, the base setter
			// finds that GetType() differs from ThresholdType. It then calls Java's
			// setDataRequestNotifier non-virtually, so the call does not come back here.
			__this.DataRequestNotifier = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDataRequestNotifier;
		static IntPtr id_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
		/// <summary>
		/// Protected virtual pair over Java getDataRequestNotifier and setDataRequestNotifier.
		/// Overriding it in a subclass changes what Java code gets and stores through those methods
		/// on that instance.
		/// </summary>
		protected virtual unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier DataRequestNotifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getDataRequestNotifier' and count(parameter)=0]"
			[Register ("getDataRequestNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;", "GetGetDataRequestNotifierHandler")]
			get {
				// The cached ID is used only on the virtual branch; the non-virtual branch below
				// looks the method up on ThresholdClass each time it runs.
				if (id_getDataRequestNotifier == IntPtr.Zero)
					id_getDataRequestNotifier = JNIEnv.GetMethodID (class_ref, "getDataRequestNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;");
				// Example: for an object created as IBeaconManager, GetType() equals ThresholdType
				// and a virtual call is made. Suppose instead a subclass override calls
				// base.DataRequestNotifier: a virtual call would reach the subclass's Java method,
				// come back through n_GetDataRequestNotifier into the override, and loop. The
				// non-virtual call on ThresholdClass runs Java's own implementation instead.
				if (GetType () == ThresholdType)
					return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.CallObjectMethod  (Handle, id_getDataRequestNotifier), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataRequestNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setDataRequestNotifier' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.RangeNotifier']]"
			[Register ("setDataRequestNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V", "GetSetDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_Handler")]
			set {
				// The setter's method ID is cached separately from the getter's, because the two
				// Java methods have different names and descriptors.
				if (id_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ == IntPtr.Zero)
					id_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ = JNIEnv.GetMethodID (class_ref, "setDataRequestNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V");

				// The argument is packed before the branch, so the virtual and non-virtual calls
				// pass the same JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataRequestNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataRequestNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-side getMonitoredRegions callback, filled on first request
		/// by the handler below.
		/// </summary>
		static Delegate cb_getMonitoredRegions;
#pragma warning disable 0169
		static Delegate GetGetMonitoredRegionsHandler ()
		{
			if (cb_getMonitoredRegions == null)
				cb_getMonitoredRegions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMonitoredRegions);
			return cb_getMonitoredRegions;
		}

		/// <summary>
		/// For a subclass, Java's getMonitoredRegions ends up here.
		/// JavaCollection&lt;Region&gt;.ToLocalJniHandle turns the managed
		/// ICollection&lt;Region&gt; from the virtual property into a Java collection handle before
		/// returning.
		/// </summary>
		static IntPtr n_GetMonitoredRegions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.ToLocalJniHandle (__this.MonitoredRegions);
		}
#pragma warning restore 0169

		static IntPtr id_getMonitoredRegions;
		/// <summary>
		/// Read-only wrapper over getMonitoredRegions, whose descriptor returns
		/// java.util.Collection. There is no setter, and the Java collection is exposed through
		/// ICollection&lt;Region&gt;.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> MonitoredRegions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getMonitoredRegions' and count(parameter)=0]"
			[Register ("getMonitoredRegions", "()Ljava/util/Collection;", "GetGetMonitoredRegionsHandler")]
			get {
				if (id_getMonitoredRegions == IntPtr.Zero)
					id_getMonitoredRegions = JNIEnv.GetMethodID (class_ref, "getMonitoredRegions", "()Ljava/util/Collection;");
				// FromJniHandle wraps the returned collection and takes over its local reference.
				// When Java returns null, the zero handle gives null rather than an empty
				// collection.
				if (GetType () == ThresholdType)
					return JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMonitoredRegions), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonitoredRegions", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getMonitoringNotifier calls arriving from Java on subclass instances.
		/// </summary>
		static Delegate cb_getMonitoringNotifier;
#pragma warning disable 0169
		static Delegate GetGetMonitoringNotifierHandler ()
		{
			if (cb_getMonitoringNotifier == null)
				cb_getMonitoringNotifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMonitoringNotifier);
			return cb_getMonitoringNotifier;
		}

		/// <summary>
		/// Returns the notifier from the override, or from the base property, to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetMonitoringNotifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MonitoringNotifier);
		}
#pragma warning restore 0169

		static IntPtr id_getMonitoringNotifier;
		/// <summary>
		/// Reads the monitor notifier through Java getMonitoringNotifier, unlike the
		/// MonitorNotifier field property, so a Java or C# override of that getter is honoured. The
		/// matching setter is the separate SetMonitorNotifier method.
		/// </summary>
		public virtual unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier MonitoringNotifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getMonitoringNotifier' and count(parameter)=0]"
			[Register ("getMonitoringNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;", "GetGetMonitoringNotifierHandler")]
			get {
				if (id_getMonitoringNotifier == IntPtr.Zero)
					id_getMonitoringNotifier = JNIEnv.GetMethodID (class_ref, "getMonitoringNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;");
				// Same dispatch choice as elsewhere: virtual for an exact IBeaconManager,
				// non-virtual on ThresholdClass for subclasses so an override is not re-entered.
				if (GetType () == ThresholdType)
					return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (JNIEnv.CallObjectMethod  (Handle, id_getMonitoringNotifier), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonitoringNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getRangedRegions on subclass instances.
		/// </summary>
		static Delegate cb_getRangedRegions;
#pragma warning disable 0169
		static Delegate GetGetRangedRegionsHandler ()
		{
			if (cb_getRangedRegions == null)
				cb_getRangedRegions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRangedRegions);
			return cb_getRangedRegions;
		}

		static IntPtr n_GetRangedRegions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection returned by the virtual RangedRegions into a Java
			// collection handle for the caller.
			return JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.ToLocalJniHandle (__this.RangedRegions);
		}
#pragma warning restore 0169

		static IntPtr id_getRangedRegions;
		/// <summary>
		/// Read-only counterpart of MonitoredRegions for getRangedRegions. The result is wrapped as
		/// ICollection&lt;Region&gt;, or is null when Java returns null.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> RangedRegions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getRangedRegions' and count(parameter)=0]"
			[Register ("getRangedRegions", "()Ljava/util/Collection;", "GetGetRangedRegionsHandler")]
			get {
				if (id_getRangedRegions == IntPtr.Zero)
					id_getRangedRegions = JNIEnv.GetMethodID (class_ref, "getRangedRegions", "()Ljava/util/Collection;");
				if (GetType () == ThresholdType)
					return JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRangedRegions), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRangedRegions", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getRangingNotifier.
		/// </summary>
		static Delegate cb_getRangingNotifier;
#pragma warning disable 0169
		static Delegate GetGetRangingNotifierHandler ()
		{
			if (cb_getRangingNotifier == null)
				cb_getRangingNotifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRangingNotifier);
			return cb_getRangingNotifier;
		}

		static IntPtr n_GetRangingNotifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null notifier from the managed property returns a zero handle, which Java sees as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.RangingNotifier);
		}
#pragma warning restore 0169

		static IntPtr id_getRangingNotifier;
		/// <summary>
		/// Reads the range notifier through Java getRangingNotifier rather than the rangeNotifier
		/// field; SetRangeNotifier is the matching setter.
		/// </summary>
		public virtual unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier RangingNotifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getRangingNotifier' and count(parameter)=0]"
			[Register ("getRangingNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;", "GetGetRangingNotifierHandler")]
			get {
				if (id_getRangingNotifier == IntPtr.Zero)
					id_getRangingNotifier = JNIEnv.GetMethodID (class_ref, "getRangingNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;");
				if (GetType () == ThresholdType)
					return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.CallObjectMethod  (Handle, id_getRangingNotifier), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRangingNotifier", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for bind callbacks, shaped as an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
#pragma warning disable 0169
		static Delegate GetBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler ()
		{
			if (cb_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == null)
				cb_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_);
			return cb_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		}

		/// <summary>
		/// Java calls this for bind on a subclass instance. The consumer is resolved and handed to
		/// the virtual Bind, so a C# override sees every bind made from Java on that object.
		/// </summary>
		static void n_Bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject maps the Java IBeaconConsumer object to the C# interface. It returns the
			// managed object when that object came from C#, and a wrapper otherwise.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Bind (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for bind, cached on first call.
		/// </summary>
		static IntPtr id_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer']]"
		[Register ("bind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V", "GetBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler")]
		public virtual unsafe void Bind (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0)
		{
			// The descriptor must match the Java declaration exactly, parameter type included, or
			// the GetMethodID lookup fails.
			if (id_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == IntPtr.Zero)
				id_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNIEnv.GetMethodID (class_ref, "bind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V");

			// A single stack JValue carries the consumer reference for the duration of the call;
			// passing null sends Java null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact IBeaconManager instances dispatch virtually. Subclasses call Java's bind
			// non-virtually, so a C# override that calls base.Bind does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for checkAvailability; the Func returns bool because the Java method
		/// returns boolean.
		/// </summary>
		static Delegate cb_checkAvailability;
#pragma warning disable 0169
		static Delegate GetCheckAvailabilityHandler ()
		{
			if (cb_checkAvailability == null)
				cb_checkAvailability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckAvailability);
			return cb_checkAvailability;
		}

		/// <summary>
		/// For a subclass instance, Java's boolean result comes straight from the virtual C#
		/// CheckAvailability.
		/// </summary>
		static bool n_CheckAvailability (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckAvailability ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the argument-free checkAvailability, whose ()Z descriptor returns a Java
		/// boolean mapped to bool.
		/// </summary>
		static IntPtr id_checkAvailability;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='checkAvailability' and count(parameter)=0]"
		[Register ("checkAvailability", "()Z", "GetCheckAvailabilityHandler")]
		public virtual bool CheckAvailability ()
		{
			if (id_checkAvailability == IntPtr.Zero)
				id_checkAvailability = JNIEnv.GetMethodID (class_ref, "checkAvailability", "()Z");
			// No arguments are passed, so there is no JValue array; the two branches differ only
			// in the dispatch choice.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkAvailability);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkAvailability", "()Z"));
		}

		/// <summary>
		/// Method ID of the static factory getInstanceForApplication, cached on first call.
		/// </summary>
		static IntPtr id_getInstanceForApplication_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='getInstanceForApplication' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstanceForApplication", "(Landroid/content/Context;)Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager;", "")]
		public static unsafe global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager GetInstanceForApplication (global::Android.Content.Context p0)
		{
			// The Register attribute has an empty handler, so Java cannot route this method into
			// managed code. It is a plain static call on class_ref with the Context as its only
			// argument.
			if (id_getInstanceForApplication_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstanceForApplication_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstanceForApplication", "(Landroid/content/Context;)Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject takes ownership of the returned local reference. When repeated calls
			// return the same Java object, the same managed peer can be handed back, and a Java
			// null gives null.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __ret = GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstanceForApplication_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for isBound callbacks, which take a consumer and return bool.
		/// </summary>
		static Delegate cb_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
#pragma warning disable 0169
		static Delegate GetIsBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler ()
		{
			if (cb_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == null)
				cb_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_);
			return cb_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		}

		/// <summary>
		/// Answers Java's isBound on a subclass instance by calling the virtual IsBound with the
		/// resolved consumer.
		/// </summary>
		static bool n_IsBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsBound (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isBound, cached on first call.
		/// </summary>
		static IntPtr id_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='isBound' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer']]"
		[Register ("isBound", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)Z", "GetIsBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler")]
		public virtual unsafe bool IsBound (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0)
		{
			if (id_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == IntPtr.Zero)
				id_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNIEnv.GetMethodID (class_ref, "isBound", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// __ret is set by exactly one of the two branches, then returned. A C# override that
			// calls base.IsBound takes the non-virtual branch.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isBound_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBound", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for setBackgroundBetweenScanPeriod. The long parameter is passed by
		/// value, so there are no references to manage.
		/// </summary>
		static Delegate cb_setBackgroundBetweenScanPeriod_J;
#pragma warning disable 0169
		static Delegate GetSetBackgroundBetweenScanPeriod_JHandler ()
		{
			if (cb_setBackgroundBetweenScanPeriod_J == null)
				cb_setBackgroundBetweenScanPeriod_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBackgroundBetweenScanPeriod_J);
			return cb_setBackgroundBetweenScanPeriod_J;
		}

		/// <summary>
		/// p0 arrives as a plain 64-bit value, so only native__this needs a GetObject lookup.
		/// </summary>
		static void n_SetBackgroundBetweenScanPeriod_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundBetweenScanPeriod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setBackgroundBetweenScanPeriod, whose descriptor (J)V takes a Java long
		/// and returns nothing.
		/// </summary>
		static IntPtr id_setBackgroundBetweenScanPeriod_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setBackgroundBetweenScanPeriod' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setBackgroundBetweenScanPeriod", "(J)V", "GetSetBackgroundBetweenScanPeriod_JHandler")]
		public virtual unsafe void SetBackgroundBetweenScanPeriod (long p0)
		{
			if (id_setBackgroundBetweenScanPeriod_J == IntPtr.Zero)
				id_setBackgroundBetweenScanPeriod_J = JNIEnv.GetMethodID (class_ref, "setBackgroundBetweenScanPeriod", "(J)V");

			// The C# long matches Java's 64-bit long, so the value reaches Java unchanged; passing
			// DefaultBackgroundBetweenScanPeriod sends 300000.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBackgroundBetweenScanPeriod_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundBetweenScanPeriod", "(J)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setBackgroundMode, whose callback takes a consumer and a flag and
		/// returns bool.
		/// </summary>
		static Delegate cb_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z;
#pragma warning disable 0169
		static Delegate GetSetBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ZHandler ()
		{
			if (cb_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z == null)
				cb_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_SetBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z);
			return cb_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z;
		}

		/// <summary>
		/// Both arguments come from Java: the consumer as a borrowed reference and the flag as a
		/// plain bool. The override's bool result becomes Java's return value.
		/// </summary>
		static bool n_SetBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetBackgroundMode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setBackgroundMode. The descriptor lists the consumer, then a boolean, and
		/// returns a boolean.
		/// </summary>
		static IntPtr id_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setBackgroundMode' and count(parameter)=2 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer'] and parameter[2][@type='boolean']]"
		[Register ("setBackgroundMode", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;Z)Z", "GetSetBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ZHandler")]
		public virtual unsafe bool SetBackgroundMode (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0, bool p1)
		{
			if (id_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z == IntPtr.Zero)
				id_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z = JNIEnv.GetMethodID (class_ref, "setBackgroundMode", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;Z)Z");

			// Two JValues in descriptor order: index 0 holds the consumer and index 1 the flag.
			// Swapping them would put each value in the wrong slot for the Java method.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret;
			// Both branches pass the same two-element array and store the boolean result in __ret.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_setBackgroundMode_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundMode", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;Z)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for setBackgroundScanPeriod callbacks.
		/// </summary>
		static Delegate cb_setBackgroundScanPeriod_J;
#pragma warning disable 0169
		static Delegate GetSetBackgroundScanPeriod_JHandler ()
		{
			if (cb_setBackgroundScanPeriod_J == null)
				cb_setBackgroundScanPeriod_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBackgroundScanPeriod_J);
			return cb_setBackgroundScanPeriod_J;
		}

		/// <summary>
		/// Forwards Java's long argument to the virtual SetBackgroundScanPeriod.
		/// </summary>
		static void n_SetBackgroundScanPeriod_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundScanPeriod (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBackgroundScanPeriod_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setBackgroundScanPeriod' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setBackgroundScanPeriod", "(J)V", "GetSetBackgroundScanPeriod_JHandler")]
		public virtual unsafe void SetBackgroundScanPeriod (long p0)
		{
			if (id_setBackgroundScanPeriod_J == IntPtr.Zero)
				id_setBackgroundScanPeriod_J = JNIEnv.GetMethodID (class_ref, "setBackgroundScanPeriod", "(J)V");

			// Passing DefaultBackgroundScanPeriod sends 10000 as the single long argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBackgroundScanPeriod_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundScanPeriod", "(J)V"), __args);
		}

		/// <summary>
		/// Method ID for the static setDebug method, cached on first call.
		/// </summary>
		static IntPtr id_setDebug_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebug", "(Z)V", "")]
		public static unsafe void SetDebug (bool p0)
		{
			// Calls Java setDebug rather than writing the debug field as the Debug property does.
			// As a static method it has no handler and no GetType() check.
			if (id_setDebug_Z == IntPtr.Zero)
				id_setDebug_Z = JNIEnv.GetStaticMethodID (class_ref, "setDebug", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDebug_Z, __args);
		}

		/// <summary>
		/// Delegate cache for setForegroundBetweenScanPeriod callbacks.
		/// </summary>
		static Delegate cb_setForegroundBetweenScanPeriod_J;
#pragma warning disable 0169
		static Delegate GetSetForegroundBetweenScanPeriod_JHandler ()
		{
			if (cb_setForegroundBetweenScanPeriod_J == null)
				cb_setForegroundBetweenScanPeriod_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetForegroundBetweenScanPeriod_J);
			return cb_setForegroundBetweenScanPeriod_J;
		}

		/// <summary>
		/// Forwards the long, which Java passes by value, to the virtual
		/// SetForegroundBetweenScanPeriod.
		/// </summary>
		static void n_SetForegroundBetweenScanPeriod_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForegroundBetweenScanPeriod (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setForegroundBetweenScanPeriod_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setForegroundBetweenScanPeriod' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setForegroundBetweenScanPeriod", "(J)V", "GetSetForegroundBetweenScanPeriod_JHandler")]
		public virtual unsafe void SetForegroundBetweenScanPeriod (long p0)
		{
			if (id_setForegroundBetweenScanPeriod_J == IntPtr.Zero)
				id_setForegroundBetweenScanPeriod_J = JNIEnv.GetMethodID (class_ref, "setForegroundBetweenScanPeriod", "(J)V");

			// Zero is an ordinary argument here: passing DefaultForegroundBetweenScanPeriod sends
			// 0, and nothing on the C# side checks the value or its sign.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setForegroundBetweenScanPeriod_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForegroundBetweenScanPeriod", "(J)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setForegroundScanPeriod callbacks.
		/// </summary>
		static Delegate cb_setForegroundScanPeriod_J;
#pragma warning disable 0169
		static Delegate GetSetForegroundScanPeriod_JHandler ()
		{
			if (cb_setForegroundScanPeriod_J == null)
				cb_setForegroundScanPeriod_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetForegroundScanPeriod_J);
			return cb_setForegroundScanPeriod_J;
		}

		/// <summary>
		/// Forwards Java's long argument to the virtual SetForegroundScanPeriod.
		/// </summary>
		static void n_SetForegroundScanPeriod_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForegroundScanPeriod (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setForegroundScanPeriod_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setForegroundScanPeriod' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setForegroundScanPeriod", "(J)V", "GetSetForegroundScanPeriod_JHandler")]
		public virtual unsafe void SetForegroundScanPeriod (long p0)
		{
			if (id_setForegroundScanPeriod_J == IntPtr.Zero)
				id_setForegroundScanPeriod_J = JNIEnv.GetMethodID (class_ref, "setForegroundScanPeriod", "(J)V");

			// Passing DefaultForegroundScanPeriod sends 1100. As with the other period setters,
			// the value is not checked before the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setForegroundScanPeriod_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForegroundScanPeriod", "(J)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setMonitorNotifier callbacks.
		/// </summary>
		static Delegate cb_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_;
#pragma warning disable 0169
		static Delegate GetSetMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_Handler ()
		{
			if (cb_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ == null)
				cb_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_);
			return cb_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_;
		}

		/// <summary>
		/// Resolves the notifier from Java and hands it to the virtual SetMonitorNotifier, so C#
		/// overrides see notifiers set from Java.
		/// </summary>
		static void n_SetMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMonitorNotifier (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setMonitorNotifier' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.MonitorNotifier']]"
		[Register ("setMonitorNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;)V", "GetSetMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_Handler")]
		public virtual unsafe void SetMonitorNotifier (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IMonitorNotifier p0)
		{
			// Method ID for setMonitorNotifier. The parameter type in its descriptor is the Java
			// MonitorNotifier interface, which maps to IMonitorNotifier.
			if (id_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ == IntPtr.Zero)
				id_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_ = JNIEnv.GetMethodID (class_ref, "setMonitorNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;)V");

			// Passing null is allowed by the marshaling and sends Java null; what happens next is
			// decided inside setMonitorNotifier.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMonitorNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_MonitorNotifier_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMonitorNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/MonitorNotifier;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setRangeNotifier callbacks.
		/// </summary>
		static Delegate cb_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
#pragma warning disable 0169
		static Delegate GetSetRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_Handler ()
		{
			if (cb_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ == null)
				cb_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_);
			return cb_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
		}

		/// <summary>
		/// Forwards a Java-supplied range notifier to the virtual SetRangeNotifier.
		/// </summary>
		static void n_SetRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRangeNotifier (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setRangeNotifier' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.RangeNotifier']]"
		[Register ("setRangeNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V", "GetSetRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_Handler")]
		public virtual unsafe void SetRangeNotifier (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IRangeNotifier p0)
		{
			if (id_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ == IntPtr.Zero)
				id_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_ = JNIEnv.GetMethodID (class_ref, "setRangeNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V");

			// One JValue carries the notifier. The dispatch below makes the same virtual or
			// non-virtual choice as every other instance method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRangeNotifier_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_RangeNotifier_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRangeNotifier", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/RangeNotifier;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setScanPeriods. The Action takes only the JNI environment and this,
		/// matching ()V.
		/// </summary>
		static Delegate cb_setScanPeriods;
#pragma warning disable 0169
		static Delegate GetSetScanPeriodsHandler ()
		{
			if (cb_setScanPeriods == null)
				cb_setScanPeriods = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetScanPeriods);
			return cb_setScanPeriods;
		}

		/// <summary>
		/// Java calls this for setScanPeriods on a subclass; with no arguments, only the peer needs
		/// resolving.
		/// </summary>
		static void n_SetScanPeriods (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScanPeriods ();
		}
#pragma warning restore 0169

		static IntPtr id_setScanPeriods;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='setScanPeriods' and count(parameter)=0]"
		[Register ("setScanPeriods", "()V", "GetSetScanPeriodsHandler")]
		public virtual void SetScanPeriods ()
		{
			// Method ID for the argument-free setScanPeriods, cached on first call.
			if (id_setScanPeriods == IntPtr.Zero)
				id_setScanPeriods = JNIEnv.GetMethodID (class_ref, "setScanPeriods", "()V");
			// No argument array is needed; the two branches differ only in virtual versus
			// non-virtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScanPeriods);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanPeriods", "()V"));
		}

		/// <summary>
		/// Delegate cache for startMonitoringBeaconsInRegion callbacks.
		/// </summary>
		static Delegate cb_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		static Delegate GetStartMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		static void n_StartMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The region is resolved as the C# Region class rather than an interface, so GetObject
			// returns the managed Region wrapper for the Java object.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartMonitoringBeaconsInRegion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startMonitoringBeaconsInRegion, which takes one Region and returns void.
		/// </summary>
		static IntPtr id_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='startMonitoringBeaconsInRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("startMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetStartMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler")]
		public virtual unsafe void StartMonitoringBeaconsInRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "startMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");

			// The Region wrapper's Java reference goes into the single JValue; a null Region sends
			// Java null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for startRangingBeaconsInRegion callbacks.
		/// </summary>
		static Delegate cb_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		static Delegate GetStartRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		static void n_StartRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Region reference is borrowed from the JNI frame, so it is wrapped without taking
			// ownership.
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartRangingBeaconsInRegion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startRangingBeaconsInRegion, cached on first call.
		/// </summary>
		static IntPtr id_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='startRangingBeaconsInRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("startRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetStartRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler")]
		public virtual unsafe void StartRangingBeaconsInRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "startRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for an exact IBeaconManager, non-virtual on ThresholdClass for a subclass,
			// so base calls from an override reach Java's implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for stopMonitoringBeaconsInRegion callbacks.
		/// </summary>
		static Delegate cb_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		static Delegate GetStopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		static void n_StopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual StopMonitoringBeaconsInRegion, mirroring the start method's
			// callback.
			__this.StopMonitoringBeaconsInRegion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopMonitoringBeaconsInRegion. It shares its descriptor with the start
		/// method but is a separate lookup by name.
		/// </summary>
		static IntPtr id_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='stopMonitoringBeaconsInRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("stopMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetStopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler")]
		public virtual unsafe void StopMonitoringBeaconsInRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "stopMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopMonitoringBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopMonitoringBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for stopRangingBeaconsInRegion callbacks.
		/// </summary>
		static Delegate cb_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
#pragma warning disable 0169
		static Delegate GetStopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler ()
		{
			if (cb_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == null)
				cb_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_);
			return cb_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		}

		static void n_StopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual StopRangingBeaconsInRegion with the resolved Region.
			__this.StopRangingBeaconsInRegion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopRangingBeaconsInRegion, cached on first call.
		/// </summary>
		static IntPtr id_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='stopRangingBeaconsInRegion' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.Region']]"
		[Register ("stopRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "GetStopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_Handler")]
		public virtual unsafe void StopRangingBeaconsInRegion (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p0)
		{
			if (id_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "stopRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopRangingBeaconsInRegion_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRangingBeaconsInRegion", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for unBind callbacks, the counterpart of the bind delegate.
		/// </summary>
		static Delegate cb_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
#pragma warning disable 0169
		static Delegate GetUnBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler ()
		{
			if (cb_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == null)
				cb_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_);
			return cb_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		}

		static void n_UnBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's unBind to the virtual UnBind with the resolved consumer, as n_Bind
			// does for Bind.
			__this.UnBind (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unBind. The Java name has a capital B, and the lookup must use that exact
		/// spelling.
		/// </summary>
		static IntPtr id_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='unBind' and count(parameter)=1 and parameter[1][@type='com.solnetra.thirdparty.radiusnetworks.ibeacon.IBeaconConsumer']]"
		[Register ("unBind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V", "GetUnBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_Handler")]
		public virtual unsafe void UnBind (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconConsumer p0)
		{
			if (id_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ == IntPtr.Zero)
				id_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_ = JNIEnv.GetMethodID (class_ref, "unBind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V");

			// The consumer reference is passed as it is; UnBind does no C# check of whether that
			// consumer was ever passed to Bind.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unBind_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeaconConsumer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unBind", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconConsumer;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for updateScanPeriods callbacks.
		/// </summary>
		static Delegate cb_updateScanPeriods;
#pragma warning disable 0169
		static Delegate GetUpdateScanPeriodsHandler ()
		{
			if (cb_updateScanPeriods == null)
				cb_updateScanPeriods = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateScanPeriods);
			return cb_updateScanPeriods;
		}

		static void n_UpdateScanPeriods (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeaconManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual UpdateScanPeriods for Java callers on subclass instances.
			__this.UpdateScanPeriods ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the argument-free updateScanPeriods.
		/// </summary>
		static IntPtr id_updateScanPeriods;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager']/method[@name='updateScanPeriods' and count(parameter)=0]"
		[Register ("updateScanPeriods", "()V", "GetUpdateScanPeriodsHandler")]
		public virtual void UpdateScanPeriods ()
		{
			if (id_updateScanPeriods == IntPtr.Zero)
				id_updateScanPeriods = JNIEnv.GetMethodID (class_ref, "updateScanPeriods", "()V");
			// Same dispatch rule as the other instance methods: virtual for the exact type,
			// non-virtual on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateScanPeriods);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateScanPeriods", "()V"));
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon']/class[@name='IBeaconManager.ConsumerInfo']"
		[Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager$ConsumerInfo", DoNotGenerateAcw=true)]
		public class ConsumerInfo : global::Java.Lang.Object
		{
			/// <summary>
			/// ConsumerInfo wraps the Java inner class IBeaconManager$ConsumerInfo. Its only
			/// constructor takes an existing handle, so instances come from wrapping Java objects
			/// rather than from new in C#. isConnected_jfieldId caches the ID of its boolean
			/// isConnected field.
			/// </summary>
			static IntPtr isConnected_jfieldId;

			/// <summary>
			/// Reads and writes the Java instance field isConnected directly on this object's
			/// Handle, with no Java method call and no override dispatch.
			/// </summary>
			[Register ("isConnected")]
			public bool IsConnected {
				get {
					// Resolved against ConsumerInfo's own class_ref, not the outer class's,
					// because the field is declared on the inner class.
					if (isConnected_jfieldId == IntPtr.Zero)
						isConnected_jfieldId = JNIEnv.GetFieldID (class_ref, "isConnected", "Z");
					return JNIEnv.GetBooleanField (Handle, isConnected_jfieldId);
				}

				set {
					if (isConnected_jfieldId == IntPtr.Zero)
						isConnected_jfieldId = JNIEnv.GetFieldID (class_ref, "isConnected", "Z");
					JNIEnv.SetField (Handle, isConnected_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID for the boolean isInBackground field.
			/// </summary>
			static IntPtr isInBackground_jfieldId;

			/// <summary>
			/// Like IsConnected, a direct field read and write: each get returns the current Java
			/// value, and each set takes effect at once on the Java object.
			/// </summary>
			[Register ("isInBackground")]
			public bool IsInBackground {
				get {
					if (isInBackground_jfieldId == IntPtr.Zero)
						isInBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "isInBackground", "Z");
					return JNIEnv.GetBooleanField (Handle, isInBackground_jfieldId);
				}

				set {
					if (isInBackground_jfieldId == IntPtr.Zero)
						isInBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "isInBackground", "Z");
					JNIEnv.SetField (Handle, isInBackground_jfieldId, value);
				}
			}
			
			/// <summary>
			/// Inside ConsumerInfo, java_class_handle means the nested class's own field, declared
			/// below, so this class reference is cached apart from the outer class's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// In JNI binary class names, $ separates an inner class from its outer class,
					// so this names the inner class, not the outer one.
					return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/IBeaconManager$ConsumerInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Supplied for the base class. ConsumerInfo's own members use class_ref directly and
			/// make no virtual or non-virtual dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the nested ConsumerInfo type itself as the threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IBeaconManager.ConsumerInfo); }
			}

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Used by the runtime to wrap an existing Java ConsumerInfo; transfer decides whether
			/// this wrapper takes over javaReference.
			/// </summary>
			protected ConsumerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
