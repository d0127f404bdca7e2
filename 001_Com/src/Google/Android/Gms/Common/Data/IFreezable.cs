/*
 * Binds the Play services Freezable interface: an object whose data may become invalid, and that
 * can hand out a frozen, immutable copy. The invoker wraps a Java object handle; the Get...Handler
 * methods named in the Register attributes let Java reach a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Common.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.common.data']/interface[@name='Freezable']"
	[Register ("com/google/android/gms/common/data/Freezable", DoNotGenerateAcw=true)]
	public partial interface IFreezable : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.common.data']/interface[@name='Freezable']/method[@name='isDataValid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isDataValid", "()Z", "GetIsDataValidHandler:Com.Google.Android.Gms.Common.Data.IFreezableInvoker, EltaTra")]
		bool IsDataValid { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.common.data']/interface[@name='Freezable']/method[@name='freeze' and count(parameter)=0]"
		[global::Android.Runtime.Register ("freeze", "()Ljava/lang/Object;", "GetFreezeHandler:Com.Google.Android.Gms.Common.Data.IFreezableInvoker, EltaTra")]
		global::Java.Lang.Object Freeze ();
	}

	[global::Android.Runtime.Register ("com/google/android/gms/common/data/Freezable", DoNotGenerateAcw=true)]
	internal partial class IFreezableInvoker : global::Java.Lang.Object, IFreezable {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is made in the
		/// constructor and deleted in Dispose, and both method IDs below are looked up on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFreezableInvoker); }
		}

		public static IFreezable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFreezable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle that is not a Freezable
			// throws InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.common.data.Freezable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose finds nothing to free.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFreezableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during this call. A
			// global copy is kept, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is created on first request and kept in a static field, so the delegate
		/// Java calls through stays alive.
		/// </summary>
		static Delegate cb_isDataValid;
#pragma warning disable 0169
		static Delegate GetIsDataValidHandler ()
		{
			if (cb_isDataValid == null)
				cb_isDataValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataValid);
			return cb_isDataValid;
		}

		/// <summary>
		/// Entry point when Java calls isDataValid on a managed implementation. DoNotTransfer is
		/// used because the JNI caller still owns native__this.
		/// </summary>
		static bool n_IsDataValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Common.Data.IFreezable __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Common.Data.IFreezable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataValid;
		}
#pragma warning restore 0169

		IntPtr id_isDataValid;
		public unsafe bool IsDataValid {
			get {
				// The method ID is looked up once per wrapper, on first use, then reused.
				if (id_isDataValid == IntPtr.Zero)
					id_isDataValid = JNIEnv.GetMethodID (class_ref, "isDataValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDataValid);
			}
		}

		static Delegate cb_freeze;
#pragma warning disable 0169
		static Delegate GetFreezeHandler ()
		{
			if (cb_freeze == null)
				cb_freeze = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Freeze);
			return cb_freeze;
		}

		static IntPtr n_Freeze (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Common.Data.IFreezable __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Common.Data.IFreezable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Freeze's result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Freeze ());
		}
#pragma warning restore 0169

		IntPtr id_freeze;
		public unsafe global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resolved once for the type and used by Validate's instance check.
		/// </summary>
		private static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/common/data/Freezable");
	}
}
