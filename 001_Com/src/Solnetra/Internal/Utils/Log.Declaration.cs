/*
 * Declares the managed side of the Java class com/solnetra/internal/utils/Log. It registers the
 * class, holds two int constants, resolves and caches the Java class handle, and creates a Java
 * instance through the no-argument constructor. The static methods in the other part of this
 * partial class all use the class_ref defined here.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Solnetra.Internal.Utils;

namespace Com.Solnetra.Internal.Utils;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']"
[global::Android.Runtime.Register ("com/solnetra/internal/utils/Log", DoNotGenerateAcw=true)]
public sealed partial class Log : global::Java.Lang.Object
{	
	/// <summary>
	/// These are compile-time constants, so their values are copied into calling code at build time
	/// and a change here reaches callers only after they are rebuilt.
	/// </summary>
	[Register ("ASSERT")]
	public const int Assert = 7;

	[Register ("VERBOSE")]
	public const int Verbose = 2;

	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/solnetra/internal/utils/Log", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return typeof (Log); }
	}

	internal Log (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static IntPtr id_ctor;
	[Register (".ctor", "()V", "")]
	public Log () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		if (GetType () != typeof (Log)) {
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
			return;
		}

		// StartCreateInstance returns the new object's local reference, SetHandle takes ownership
		// of it, and FinishCreateInstance then runs <init> on that handle.
		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
	}
}
