/*
 * Binds the push registrar contract that PushRegistrarGCM implements: check the device, register for
 * push and unregister, each with the application context.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Internal.Registrar
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']"
	[Register ("com/solnetra/internal/registrar/PushRegistrar", DoNotGenerateAcw=true)]
	public partial interface IPushRegistrar : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']/method[@name='checkDevice' and count(parameter)=1]"
		[global::Android.Runtime.Register ("checkDevice", "(Landroid/content/Context;)V", "GetCheckDevice_Landroid_content_Context_Handler:Com.Solnetra.Internal.Registrar.IPushRegistrarInvoker, EltaTra")]
		void CheckDevice (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']/method[@name='registerPW' and count(parameter)=1]"
		[global::Android.Runtime.Register ("registerPW", "(Landroid/content/Context;)V", "GetRegisterPW_Landroid_content_Context_Handler:Com.Solnetra.Internal.Registrar.IPushRegistrarInvoker, EltaTra")]
		void RegisterPW (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']/method[@name='unregisterPW' and count(parameter)=1]"
		[global::Android.Runtime.Register ("unregisterPW", "(Landroid/content/Context;)V", "GetUnregisterPW_Landroid_content_Context_Handler:Com.Solnetra.Internal.Registrar.IPushRegistrarInvoker, EltaTra")]
		void UnregisterPW (global::Android.Content.Context p0);
	}

	[global::Android.Runtime.Register ("com/solnetra/internal/registrar/PushRegistrar", DoNotGenerateAcw=true)]
	internal partial class IPushRegistrarInvoker : global::Java.Lang.Object, IPushRegistrar {

		/// <summary>
		/// Resolved once for the type. It is the interface class itself and is used only by
		/// Validate, to check that a handle implements PushRegistrar before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/internal/registrar/PushRegistrar");

		/// <summary>
		/// The concrete Java class of the wrapped object, taken in the constructor. The method IDs
		/// below are looked up on it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPushRegistrarInvoker); }
		}

		/// <summary>
		/// Resolves handle to an IPushRegistrar peer through the runtime's lookup; transfer says
		/// whether the caller's reference passes to the result.
		/// </summary>
		public static IPushRegistrar GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushRegistrar> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before the base takes ownership of it. The message names the Java
		/// class actually found.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.internal.registrar.PushRegistrar"));
			return handle;
		}

		/// <summary>
		/// This instance owns the global class reference. Zeroing it after deletion means a second
		/// Dispose finds Zero and skips the delete; the base call then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushRegistrarInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			// promoted to a global one so later calls from other frames or threads can use it, and
			// the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static field and created on first request, so the same delegate is returned
		/// each time and stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_checkDevice_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IPushRegistrar.CheckDevice; the runtime calls it to
		/// bind Java's checkDevice to n_CheckDevice when a managed type implements the interface.
		/// </summary>
		static Delegate GetCheckDevice_Landroid_content_Context_Handler ()
		{
			if (cb_checkDevice_Landroid_content_Context_ == null)
				cb_checkDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckDevice_Landroid_content_Context_);
			return cb_checkDevice_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry from Java into a managed implementation. Both handles belong to the Java caller,
		/// hence DoNotTransfer, and the call goes through the interface to whichever class
		/// implements it.
		/// </summary>
		static void n_CheckDevice_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solnetra.Internal.Registrar.IPushRegistrar __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Internal.Registrar.IPushRegistrar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null context from Java arrives here as null.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, not statically: it is resolved against class_ref, the concrete
		/// class of this object, and two invokers may wrap objects of different classes.
		/// </summary>
		IntPtr id_checkDevice_Landroid_content_Context_;
		public unsafe void CheckDevice (global::Android.Content.Context p0)
		{
			if (id_checkDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_checkDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkDevice", "(Landroid/content/Context;)V");
			// One slot for the Context, passed as its existing Java handle; a null context goes to
			// Java as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually in Java, so the wrapped object's own checkDevice
			// runs.
			JNIEnv.CallVoidMethod (Handle, id_checkDevice_Landroid_content_Context_, __args);
		}

		static Delegate cb_registerPW_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRegisterPW_Landroid_content_Context_Handler ()
		{
			if (cb_registerPW_Landroid_content_Context_ == null)
				cb_registerPW_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterPW_Landroid_content_Context_);
			return cb_registerPW_Landroid_content_Context_;
		}

		/// <summary>
		/// Borrows both handles and forwards registerPW to the managed implementation.
		/// </summary>
		static void n_RegisterPW_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solnetra.Internal.Registrar.IPushRegistrar __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Internal.Registrar.IPushRegistrar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterPW (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first RegisterPW call resolves it on this object's class.
		/// </summary>
		IntPtr id_registerPW_Landroid_content_Context_;
		public unsafe void RegisterPW (global::Android.Content.Context p0)
		{
			if (id_registerPW_Landroid_content_Context_ == IntPtr.Zero)
				id_registerPW_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "registerPW", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_registerPW_Landroid_content_Context_, __args);
		}

		static Delegate cb_unregisterPW_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetUnregisterPW_Landroid_content_Context_Handler ()
		{
			if (cb_unregisterPW_Landroid_content_Context_ == null)
				cb_unregisterPW_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterPW_Landroid_content_Context_);
			return cb_unregisterPW_Landroid_content_Context_;
		}

		/// <summary>
		/// Java's unregisterPW arrives here for managed implementations, with the same borrowed
		/// handles.
		/// </summary>
		static void n_UnregisterPW_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solnetra.Internal.Registrar.IPushRegistrar __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Internal.Registrar.IPushRegistrar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterPW (p0);
		}
#pragma warning restore 0169

		IntPtr id_unregisterPW_Landroid_content_Context_;
		public unsafe void UnregisterPW (global::Android.Content.Context p0)
		{
			// A signature string that does not match the Java method makes GetMethodID fail on the
			// first call, not when the invoker is built.
			if (id_unregisterPW_Landroid_content_Context_ == IntPtr.Zero)
				id_unregisterPW_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "unregisterPW", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_unregisterPW_Landroid_content_Context_, __args);
		}
	}

}
