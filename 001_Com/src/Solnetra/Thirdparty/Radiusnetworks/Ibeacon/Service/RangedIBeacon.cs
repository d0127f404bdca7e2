/*
 * Wraps the Java RangedIBeacon class, a subclass of the IBeacon wrapper, and its nested
 * Measurement class for use from .NET over JNI. Static members reach the Java class through
 * class_ref with no instance: one long field and one setter method. Instance members forward to
 * the Java object in Handle, using method IDs cached on first call. The n_ methods and their
 * delegate getters carry calls from Java back into managed overrides. Measurement exposes only
 * compareTo through IComparable. Its only constructor wraps an existing handle, so .NET code here
 * cannot create a new Java Measurement.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service
{
	/// <java-name>
	/// com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon
	/// </java-name>
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon", DoNotGenerateAcw=true)]
	public partial class RangedIBeacon : global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon {

		/// <summary>
		/// Field ID for the static field, resolved by name and the JNI type "J" (a Java long). It
		/// is shared by the getter and the setter below.
		/// </summary>
		static IntPtr DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId;
		[global::Android.Runtime.Register ("DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS")]
		public static long DefaultSampleExpirationMilliseconds {
			get {
				if (DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId == IntPtr.Zero)
					DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS", "J");
				return JNIEnv.GetStaticLongField (class_ref, DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId);
			}
			set {
				if (DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId == IntPtr.Zero)
					DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS", "J");
				JNIEnv.SetStaticField (class_ref, DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId, value);
			}
		}
		/// <summary>
		/// new hides the IBeacon wrapper's members of the same names. Every class_ref use inside
		/// this class then resolves the RangedIBeacon Java class rather than its base.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names RangedIBeacon's own Java class as the target of the nonvirtual calls below. This
		/// keeps a managed subclass from dispatching back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RangedIBeacon); }
		}

		/// <summary>
		/// Wraps an existing Java object. Java uses this path when it returns a RangedIBeacon to
		/// managed code.
		/// </summary>
		protected RangedIBeacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", "")]
		public unsafe RangedIBeacon (global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.IBeacon p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java peer is already attached, so a wrapper activated from Java does
			// not get a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The IBeacon argument goes into a one-element stack array, valid only during this
			// constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the runtime type picks the Java peer class to instantiate.
			// The cached RangedIBeacon constructor ID is not used here.
			if (GetType () != typeof (RangedIBeacon)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V", __args);
				return;
			}

			if (id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ == IntPtr.Zero)
				id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/IBeacon;)V");
			// Allocation and the constructor run as two steps. The resulting local reference
			// becomes owned by this wrapper through TransferLocalRef.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_thirdparty_radiusnetworks_ibeacon_IBeacon_, __args);
		}

		static Delegate cb_isTracked;
		static Delegate GetIsTrackedHandler ()
		{
			if (cb_isTracked == null)
				cb_isTracked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTracked);
			return cb_isTracked;
		}

		/// <summary>
		/// A Java boolean is a primitive, so the managed Tracked value goes straight back with no
		/// reference conversion.
		/// </summary>
		static bool n_IsTracked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tracked;
		}

		static Delegate cb_setTracked_Z;
		static Delegate GetSetTracked_ZHandler ()
		{
			if (cb_setTracked_Z == null)
				cb_setTracked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTracked_Z);
			return cb_setTracked_Z;
		}

		/// <summary>
		/// Java passes the new flag as a plain bool. Only the receiver needs wrapping before the
		/// managed setter runs.
		/// </summary>
		static void n_SetTracked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tracked = p0;
		}

		static IntPtr id_isTracked;
		static IntPtr id_setTracked_Z;
		/// <summary>
		/// The getter and setter map to two separate Java methods, isTracked and setTracked. Each
		/// keeps its own cached method ID, so using one does not resolve the other.
		/// </summary>
		public virtual unsafe bool Tracked {
			[global::Android.Runtime.Register ("isTracked", "()Z", "GetIsTrackedHandler")]
			get {
				if (id_isTracked == IntPtr.Zero)
					id_isTracked = JNIEnv.GetMethodID (class_ref, "isTracked", "()Z");

				// A plain RangedIBeacon dispatches virtually. A subclass looks the ID up on
				// ThresholdClass each time and calls nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isTracked);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTracked", "()Z"));
			}
			[global::Android.Runtime.Register ("setTracked", "(Z)V", "GetSetTracked_ZHandler")]
			set {
				if (id_setTracked_Z == IntPtr.Zero)
					id_setTracked_Z = JNIEnv.GetMethodID (class_ref, "setTracked", "(Z)V");

				// The setter boxes value into a one-slot JValue array. Both branches pass it on
				// unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTracked_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTracked", "(Z)V"), __args);
			}
		}

		static Delegate cb_addMeasurement_Ljava_lang_Integer_;
		static Delegate GetAddMeasurement_Ljava_lang_Integer_Handler ()
		{
			if (cb_addMeasurement_Ljava_lang_Integer_ == null)
				cb_addMeasurement_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMeasurement_Ljava_lang_Integer_);
			return cb_addMeasurement_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The argument stays a Java.Lang.Integer rather than becoming an int. A null passed from
		/// Java therefore reaches the managed method as null instead of failing a conversion.
		/// </summary>
		static void n_AddMeasurement_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddMeasurement (p0);
		}

		static IntPtr id_addMeasurement_Ljava_lang_Integer_;
		[global::Android.Runtime.Register ("addMeasurement", "(Ljava/lang/Integer;)V", "GetAddMeasurement_Ljava_lang_Integer_Handler")]
		public virtual unsafe void AddMeasurement (global::Java.Lang.Integer p0)
		{
			if (id_addMeasurement_Ljava_lang_Integer_ == IntPtr.Zero)
				id_addMeasurement_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "addMeasurement", "(Ljava/lang/Integer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the cached ID only for a plain RangedIBeacon. A subclass goes nonvirtually
			// through addMeasurement resolved on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addMeasurement_Ljava_lang_Integer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMeasurement", "(Ljava/lang/Integer;)V"), __args);
		}

		static Delegate cb_addRangeMeasurement_Ljava_lang_Integer_;
		static Delegate GetAddRangeMeasurement_Ljava_lang_Integer_Handler ()
		{
			if (cb_addRangeMeasurement_Ljava_lang_Integer_ == null)
				cb_addRangeMeasurement_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddRangeMeasurement_Ljava_lang_Integer_);
			return cb_addRangeMeasurement_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Same unwrapping as for addMeasurement. Because the Register attribute names this
		/// handler, Java can still reach a managed override of the protected method.
		/// </summary>
		static void n_AddRangeMeasurement_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRangeMeasurement (p0);
		}

		static IntPtr id_addRangeMeasurement_Ljava_lang_Integer_;
		[global::Android.Runtime.Register ("addRangeMeasurement", "(Ljava/lang/Integer;)V", "GetAddRangeMeasurement_Ljava_lang_Integer_Handler")]
		protected virtual unsafe void AddRangeMeasurement (global::Java.Lang.Integer p0)
		{
			if (id_addRangeMeasurement_Ljava_lang_Integer_ == IntPtr.Zero)
				id_addRangeMeasurement_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "addRangeMeasurement", "(Ljava/lang/Integer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addRangeMeasurement_Ljava_lang_Integer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addRangeMeasurement", "(Ljava/lang/Integer;)V"), __args);
		}

		static Delegate cb_commitMeasurements;
		static Delegate GetCommitMeasurementsHandler ()
		{
			if (cb_commitMeasurements == null)
				cb_commitMeasurements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CommitMeasurements);
			return cb_commitMeasurements;
		}

		/// <summary>
		/// No arguments cross over. The handler only recovers the wrapper and runs
		/// CommitMeasurements.
		/// </summary>
		static void n_CommitMeasurements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommitMeasurements ();
		}

		static IntPtr id_commitMeasurements;
		[global::Android.Runtime.Register ("commitMeasurements", "()V", "GetCommitMeasurementsHandler")]
		public virtual unsafe void CommitMeasurements ()
		{
			// With no arguments, no JValue array is built, and the argument-less CallVoidMethod
			// forms are used.
			if (id_commitMeasurements == IntPtr.Zero)
				id_commitMeasurements = JNIEnv.GetMethodID (class_ref, "commitMeasurements", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_commitMeasurements);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "commitMeasurements", "()V"));
		}

		static Delegate cb_noMeasurementsAvailable;
		static Delegate GetNoMeasurementsAvailableHandler ()
		{
			if (cb_noMeasurementsAvailable == null)
				cb_noMeasurementsAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NoMeasurementsAvailable);
			return cb_noMeasurementsAvailable;
		}

		/// <summary>
		/// Returns the managed result as a Java boolean, with no reference to hand over.
		/// </summary>
		static bool n_NoMeasurementsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoMeasurementsAvailable ();
		}

		static IntPtr id_noMeasurementsAvailable;
		[global::Android.Runtime.Register ("noMeasurementsAvailable", "()Z", "GetNoMeasurementsAvailableHandler")]
		public virtual unsafe bool NoMeasurementsAvailable ()
		{
			if (id_noMeasurementsAvailable == IntPtr.Zero)
				id_noMeasurementsAvailable = JNIEnv.GetMethodID (class_ref, "noMeasurementsAvailable", "()Z");
			// The boolean result is returned as is on both branches; no wrapping or reference
			// release is needed.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_noMeasurementsAvailable);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "noMeasurementsAvailable", "()Z"));
		}

		static IntPtr id_setSampleExpirationMilliseconds_J;
		/// <summary>
		/// An empty handler name in Register means Java has no route back into managed code for
		/// this method. Being static, it also skips the ThresholdType check.
		/// </summary>
		[global::Android.Runtime.Register ("setSampleExpirationMilliseconds", "(J)V", "")]
		public static unsafe void SetSampleExpirationMilliseconds (long p0)
		{
			if (id_setSampleExpirationMilliseconds_J == IntPtr.Zero)
				id_setSampleExpirationMilliseconds_J = JNIEnv.GetStaticMethodID (class_ref, "setSampleExpirationMilliseconds", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always calls the Java static method on RangedIBeacon's class, whatever managed
			// subclass the caller uses.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setSampleExpirationMilliseconds_J, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.thirdparty.radiusnetworks.ibeacon.service']/class[@name='RangedIBeacon.Measurement']"
		[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon$Measurement", DoNotGenerateAcw=true)]
		public partial class Measurement : global::Java.Lang.Object, global::Java.Lang.IComparable {
			/// <summary>
			/// Measurement keeps a class handle separate from the outer class's, because its JNI
			/// name is RangedIBeacon$Measurement rather than RangedIBeacon.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/RangedIBeacon$Measurement", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the nonvirtual compareTo call at Measurement's Java class, so a managed
			/// subclass can reach the Java implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Measurement); }
			}

			protected Measurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_compareTo_Ljava_lang_Object_;
			static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
			{
				if (cb_compareTo_Ljava_lang_Object_ == null)
					cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
				return cb_compareTo_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java hands in its argument as a general Object. It is wrapped as Java.Lang.Object
			/// without ownership, then passed to the managed CompareTo.
			/// </summary>
			static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon.Measurement __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.RangedIBeacon.Measurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.CompareTo (p0);
			}

			static IntPtr id_compareTo_Ljava_lang_Object_;
			[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
			public virtual unsafe int CompareTo (global::Java.Lang.Object p0)
			{
				if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
					id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				int __ret;
				// __ret carries the Java int result out of either branch. Under the Comparable
				// convention, its sign orders this measurement before, equal to or after p0.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_compareTo_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), __args);
				return __ret;
			}

		}
	}
}
