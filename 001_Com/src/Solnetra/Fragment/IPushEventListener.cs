/*
 * Binds the push event listener: a message received, a registration or unregistration and their
 * errors, each with one string. IPushEventListenerImplementor turns these calls into .NET events whose
 * args are the DoOn...EventArgs classes below.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Fragment
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.fragment']/interface[@name='PushEventListener']"
	[Register ("com/solnetra/fragment/PushEventListener", DoNotGenerateAcw=true)]
	public partial interface IPushEventListener : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.fragment']/interface[@name='PushEventListener']/method[@name='doOnMessageReceive' and count(parameter)=1]"
		[global::Android.Runtime.Register ("doOnMessageReceive", "(Ljava/lang/String;)V", "GetDoOnMessageReceive_Ljava_lang_String_Handler:Com.Solnetra.Fragment.IPushEventListenerInvoker, EltaTra")]
		void DoOnMessageReceive (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.fragment']/interface[@name='PushEventListener']/method[@name='doOnRegistered' and count(parameter)=1]"
		[global::Android.Runtime.Register ("doOnRegistered", "(Ljava/lang/String;)V", "GetDoOnRegistered_Ljava_lang_String_Handler:Com.Solnetra.Fragment.IPushEventListenerInvoker, EltaTra")]
		void DoOnRegistered (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.fragment']/interface[@name='PushEventListener']/method[@name='doOnRegisteredError' and count(parameter)=1]"
		[global::Android.Runtime.Register ("doOnRegisteredError", "(Ljava/lang/String;)V", "GetDoOnRegisteredError_Ljava_lang_String_Handler:Com.Solnetra.Fragment.IPushEventListenerInvoker, EltaTra")]
		void DoOnRegisteredError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.fragment']/interface[@name='PushEventListener']/method[@name='doOnUnregistered' and count(parameter)=1]"
		[global::Android.Runtime.Register ("doOnUnregistered", "(Ljava/lang/String;)V", "GetDoOnUnregistered_Ljava_lang_String_Handler:Com.Solnetra.Fragment.IPushEventListenerInvoker, EltaTra")]
		void DoOnUnregistered (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.fragment']/interface[@name='PushEventListener']/method[@name='doOnUnregisteredError' and count(parameter)=1]"
		[global::Android.Runtime.Register ("doOnUnregisteredError", "(Ljava/lang/String;)V", "GetDoOnUnregisteredError_Ljava_lang_String_Handler:Com.Solnetra.Fragment.IPushEventListenerInvoker, EltaTra")]
		void DoOnUnregisteredError (string p0);
	}

	[global::Android.Runtime.Register ("com/solnetra/fragment/PushEventListener", DoNotGenerateAcw=true)]
	internal partial class IPushEventListenerInvoker : global::Java.Lang.Object, IPushEventListener {

		/// <summary>
		/// The interface's own Java class, resolved once for the type. Validate checks every
		/// wrapped handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solnetra/fragment/PushEventListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, on which all five method IDs
		/// below are looked up.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPushEventListenerInvoker); }
		}

		/// <summary>
		/// Static entry for turning a raw handle into an IPushEventListener. `transfer` says
		/// whether the caller's reference is taken over.
		/// </summary>
		public static IPushEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle that is not a PushEventListener
		/// throws InvalidCastException before the wrapper is built. The message names the actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnetra.fragment.PushEventListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, so a repeat Dispose deletes nothing. The
		/// base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global copy of the class reference so it stays valid after this call, and frees
		/// the local one at once.
		/// </summary>
		public IPushEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls, kept in a static so it stays alive while Java
		/// can still call it.
		/// </summary>
		static Delegate cb_doOnMessageReceive_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute for doOnMessageReceive. It builds the wrapped delegate
		/// on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetDoOnMessageReceive_Ljava_lang_String_Handler ()
		{
			if (cb_doOnMessageReceive_Ljava_lang_String_ == null)
				cb_doOnMessageReceive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOnMessageReceive_Ljava_lang_String_);
			return cb_doOnMessageReceive_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls doOnMessageReceive on a managed implementation. It finds the
		/// managed object, copies the Java string into a .NET string, then calls the interface
		/// method.
		/// </summary>
		static void n_DoOnMessageReceive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves native__this owned by the JNI caller.
			Com.Solnetra.Fragment.IPushEventListener __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Fragment.IPushEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is also borrowed: GetString copies it without freeing the Java
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoOnMessageReceive (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_doOnMessageReceive_Ljava_lang_String_;
		/// <summary>
		/// Calls doOnMessageReceive on the Java object, with p0 converted to a new Java string as
		/// the only argument.
		/// </summary>
		public unsafe void DoOnMessageReceive (string p0)
		{
			if (id_doOnMessageReceive_Ljava_lang_String_ == IntPtr.Zero)
				id_doOnMessageReceive_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doOnMessageReceive", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-element argument array on the stack, holding the single string parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_doOnMessageReceive_Ljava_lang_String_, __args);
			} finally {
				// The finally frees the local string reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same lazy caching as the message handler, for doOnRegistered.
		/// </summary>
		static Delegate cb_doOnRegistered_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoOnRegistered_Ljava_lang_String_Handler ()
		{
			if (cb_doOnRegistered_Ljava_lang_String_ == null)
				cb_doOnRegistered_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOnRegistered_Ljava_lang_String_);
			return cb_doOnRegistered_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for doOnRegistered from Java. It converts its argument as the
		/// message-receive path does.
		/// </summary>
		static void n_DoOnRegistered_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solnetra.Fragment.IPushEventListener __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Fragment.IPushEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoOnRegistered (p0);
		}
#pragma warning restore 0169

		IntPtr id_doOnRegistered_Ljava_lang_String_;
		/// <summary>
		/// Managed-to-Java call for doOnRegistered, with the same local-reference handling as
		/// DoOnMessageReceive.
		/// </summary>
		public unsafe void DoOnRegistered (string p0)
		{
			if (id_doOnRegistered_Ljava_lang_String_ == IntPtr.Zero)
				id_doOnRegistered_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doOnRegistered", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_doOnRegistered_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for doOnRegisteredError, filled on first request.
		/// </summary>
		static Delegate cb_doOnRegisteredError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoOnRegisteredError_Ljava_lang_String_Handler ()
		{
			if (cb_doOnRegisteredError_Ljava_lang_String_ == null)
				cb_doOnRegisteredError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOnRegisteredError_Ljava_lang_String_);
			return cb_doOnRegisteredError_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for doOnRegisteredError. Both the object handle and the string are borrowed
		/// from the caller.
		/// </summary>
		static void n_DoOnRegisteredError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solnetra.Fragment.IPushEventListener __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Fragment.IPushEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoOnRegisteredError (p0);
		}
#pragma warning restore 0169

		IntPtr id_doOnRegisteredError_Ljava_lang_String_;
		/// <summary>
		/// Calls doOnRegisteredError in Java. The string made for p0 is deleted in the finally once
		/// the call returns or throws.
		/// </summary>
		public unsafe void DoOnRegisteredError (string p0)
		{
			if (id_doOnRegisteredError_Ljava_lang_String_ == IntPtr.Zero)
				id_doOnRegisteredError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doOnRegisteredError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_doOnRegisteredError_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for doOnUnregistered, filled on first request and reused afterwards.
		/// </summary>
		static Delegate cb_doOnUnregistered_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoOnUnregistered_Ljava_lang_String_Handler ()
		{
			if (cb_doOnUnregistered_Ljava_lang_String_ == null)
				cb_doOnUnregistered_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOnUnregistered_Ljava_lang_String_);
			return cb_doOnUnregistered_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for doOnUnregistered from Java, forwarding the copied string to the managed
		/// implementation.
		/// </summary>
		static void n_DoOnUnregistered_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solnetra.Fragment.IPushEventListener __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Fragment.IPushEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoOnUnregistered (p0);
		}
#pragma warning restore 0169

		IntPtr id_doOnUnregistered_Ljava_lang_String_;
		/// <summary>
		/// Calls doOnUnregistered in Java. Its method ID comes from the runtime class, not the
		/// interface class.
		/// </summary>
		public unsafe void DoOnUnregistered (string p0)
		{
			if (id_doOnUnregistered_Ljava_lang_String_ == IntPtr.Zero)
				id_doOnUnregistered_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doOnUnregistered", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_doOnUnregistered_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for doOnUnregisteredError, the last of the five callbacks.
		/// </summary>
		static Delegate cb_doOnUnregisteredError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoOnUnregisteredError_Ljava_lang_String_Handler ()
		{
			if (cb_doOnUnregisteredError_Ljava_lang_String_ == null)
				cb_doOnUnregisteredError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOnUnregisteredError_Ljava_lang_String_);
			return cb_doOnUnregisteredError_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for doOnUnregisteredError from Java, following the same borrow-then-copy
		/// steps as the other four.
		/// </summary>
		static void n_DoOnUnregisteredError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solnetra.Fragment.IPushEventListener __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Fragment.IPushEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoOnUnregisteredError (p0);
		}
#pragma warning restore 0169

		IntPtr id_doOnUnregisteredError_Ljava_lang_String_;
		/// <summary>
		/// Calls doOnUnregisteredError in Java. The local string reference lives only for the
		/// duration of the call.
		/// </summary>
		public unsafe void DoOnUnregisteredError (string p0)
		{
			if (id_doOnUnregisteredError_Ljava_lang_String_ == IntPtr.Zero)
				id_doOnUnregisteredError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doOnUnregisteredError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_doOnUnregisteredError_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	public partial class DoOnMessageReceiveEventArgs : global::System.EventArgs {

		/// <summary>
		/// The constructor is the only place p0 is set. Each args class holds the one string from
		/// its callback.
		/// </summary>
		public DoOnMessageReceiveEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		/// <summary>
		/// Read-only, because P0 has no setter.
		/// </summary>
		public string P0 {
			get { return p0; }
		}
	}

	public partial class DoOnRegisteredEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the string passed with a registration.
		/// </summary>
		public DoOnRegisteredEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	public partial class DoOnRegisteredErrorEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the string passed with a registration error.
		/// </summary>
		public DoOnRegisteredErrorEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	public partial class DoOnUnregisteredEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the string passed with an unregistration.
		/// </summary>
		public DoOnUnregisteredEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	public partial class DoOnUnregisteredErrorEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the string passed with an unregistration error.
		/// </summary>
		public DoOnUnregisteredErrorEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
