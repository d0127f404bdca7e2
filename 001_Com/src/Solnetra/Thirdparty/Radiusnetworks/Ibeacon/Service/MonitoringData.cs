/*
 * Wraps a Java parcelable object that pairs a boolean with a Region, so managed code can create
 * it, read both values back and hand it to Android's Parcel machinery. Every member follows one
 * pattern: it resolves the Java class once through class_ref, caches a JNI method or field ID on
 * first use, then calls into Java on this object's Handle. Each Java method also has a static n_
 * callback and a Get…Handler factory, which let Java reach a managed override when a C# subclass
 * replaces that member. A constructor must have set Handle before any instance member is used.
 */
using Android.Runtime;
using System;

using Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon;

namespace Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service
{
	[global::Android.Runtime.Register ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/MonitoringData", DoNotGenerateAcw=true)]
	public class MonitoringData : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached JNI ID of the static CREATOR field. It stays zero until Creator is first read,
		/// and later reads skip the lookup.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills in through class_ref. Every member of
		/// this class shares it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Because java_class_handle is passed by ref, FindClass does the class lookup only on the
		/// first call and returns the cached reference after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/thirdparty/radiusnetworks/ibeacon/service/MonitoringData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Android requires a static CREATOR on every Parcelable so objects can be rebuilt from a
		/// Parcel. The field ID is cached, but the field value is read again on each get.
		/// TransferLocalRef hands the returned local reference to the wrapper, which then releases
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch test in every member below. When the
		/// runtime type is exactly MonitoringData, the Java method is called virtually. Otherwise
		/// it is called nonvirtually on this class, so a C# override that calls base does not loop
		/// back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (MonitoringData); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this wrapper takes over the given reference.
		/// </summary>
		protected MonitoringData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ZLcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_;
		/// <summary>
		/// p0 and p1 become the Java constructor's arguments and must match the signature string: Z
		/// is the boolean, and the L…; entry is the Region class.
		/// </summary>
		[Register (".ctor", "(ZLcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", "")]
		public unsafe MonitoringData (bool p0, global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer. Building
			// another one here would leave that object unlinked.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack. Only the two create calls below read it, and
			// both finish before this constructor returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a C# subclass, the Java class to build is the one registered for GetType(). It
			// is therefore found by type and signature, not through the cached constructor ID.
			// StartCreateInstance allocates the object and sets Handle before FinishCreateInstance
			// runs the Java constructor.
			if (GetType () != typeof (MonitoringData)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(ZLcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ZLcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V", __args);
				return;
			}

			// Only the exact MonitoringData type reaches this point, so this class's constructor
			// ID is cached once and reused by later instances.
			if (id_ctor_ZLcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ == IntPtr.Zero)
				id_ctor_ZLcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZLcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ZLcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZLcom_solnetra_thirdparty_radiusnetworks_ibeacon_Region_, __args);
		}

		static Delegate cb_isInside;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by name through the third argument of the Register
		/// attribute on IsInside, so no C# code calls it. The delegate is created once and kept in
		/// cb_isInside, which keeps it alive while Java holds it.
		/// </summary>
		static Delegate GetIsInsideHandler ()
		{
			if (cb_isInside == null)
				cb_isInside = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInside);
			return cb_isInside;
		}

		/// <summary>
		/// This is the entry point when Java calls isInside on an object whose managed type
		/// overrides IsInside. DoNotTransfer is used because the native__this reference belongs to
		/// the JNI caller.
		/// </summary>
		static bool n_IsInside (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitoringData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitoringData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInside;
		}
#pragma warning restore 0169

		static IntPtr id_isInside;
		public virtual bool IsInside {
			[Register ("isInside", "()Z", "GetIsInsideHandler")]
			get {
				if (id_isInside == IntPtr.Zero)
					id_isInside = JNIEnv.GetMethodID (class_ref, "isInside", "()Z");
				// Example: for a plain MonitoringData, GetType() equals ThresholdType and the
				// cached id_isInside is used. For a subclass, the method ID is looked up again on
				// every call before the nonvirtual call is made.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInside);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInside", "()Z"));
			}
		}

		static Delegate cb_getRegion;
#pragma warning disable 0169
		static Delegate GetGetRegionHandler ()
		{
			if (cb_getRegion == null)
				cb_getRegion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegion);
			return cb_getRegion;
		}

		/// <summary>
		/// The managed Region is turned into a new local reference, and the Java caller takes that
		/// reference over as its return value.
		/// </summary>
		static IntPtr n_GetRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitoringData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitoringData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Region);
		}
#pragma warning restore 0169

		static IntPtr id_getRegion;
		public virtual global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region Region {
			[Register ("getRegion", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;", "GetGetRegionHandler")]
			get {
				if (id_getRegion == IntPtr.Zero)
					id_getRegion = JNIEnv.GetMethodID (class_ref, "getRegion", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;");
				// In both branches the Java result is a local reference, and the Region wrapper
				// takes ownership of it through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (JNIEnv.CallObjectMethod (Handle, id_getRegion), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Region> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegion", "()Lcom/solnetra/thirdparty/radiusnetworks/ibeacon/Region;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitoringData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitoringData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;
		/// <summary>
		/// Forwards to the Java describeContents, whose int result is the Parcelable content-flags
		/// bitmask.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Turns the raw JNI arguments back into a Parcel wrapper and the flags enum before calling
		/// the managed override. The Parcel reference stays owned by the caller, hence
		/// DoNotTransfer.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitoringData __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Thirdparty.Radiusnetworks.Ibeacon.Service.MonitoringData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue ((int) p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}
	}
}
