/*
 * Forwards C# calls to the static methods of the Java class Log over JNI. Each of debug, error,
 * fatal, info, internal, noise and warn comes in four overloads with different Java signatures, so
 * each overload caches its own method ID in a static IntPtr on first use and then calls through
 * class_ref. String arguments become Java strings owned by the calling method and are released in
 * a finally block. Throwable and Context arguments go over by their existing handles and are not
 * released here. Apart from IsLoggable, which returns the Java boolean, every method returns
 * nothing and keeps no state besides the cached IDs.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Solnetra.Internal.Utils;

namespace Com.Solnetra.Internal.Utils;

public sealed partial class Log
{	
	/// <summary>
	/// Method ID for debug(String), zero until the first call. JNI identifies a method by its name
	/// plus its signature, which is why every overload below keeps an ID of its own.
	/// </summary>
	static IntPtr id_debug_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='debug' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("debug", "(Ljava/lang/String;)V", "")]
	public static unsafe void Debug (string? @string)
	{
		// The check and the assignment are not locked. Two threads racing here both store the same
		// ID for the same method, so the only cost is a repeated lookup.
		if (id_debug_Ljava_lang_String_ == IntPtr.Zero)
			id_debug_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "debug", "(Ljava/lang/String;)V");
		// NewString creates a local Java string reference that this method owns. It is created
		// before the try because nothing needs releasing if this step fails.
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			// stackalloc keeps the argument array on this stack frame, so it needs no heap
			// allocation and disappears when the method returns.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_string);
			JNIEnv.CallStaticVoidMethod (class_ref, id_debug_Ljava_lang_String_, args);
		} finally {
			// Local references take slots in a limited per-thread JNI table. They are deleted
			// right after the call, and the finally ensures this also happens when the call
			// throws.
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// ID for the two-String overload. A call such as Debug("x", null) does not compile, because a
	/// bare null fits both this overload and Debug(string, Throwable); cast the null to choose one.
	/// </summary>
	static IntPtr id_debug_Ljava_lang_String_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='debug' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("debug", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void Debug (string? @string, string? message)
	{
		if (id_debug_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_debug_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "debug", "(Ljava/lang/String;Ljava/lang/String;)V");
		// Both strings become local Java references and go into args in signature order, so
		// swapping @string and message here would swap them on the Java side too.
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			JNIEnv.CallStaticVoidMethod (class_ref, id_debug_Ljava_lang_String_Ljava_lang_String_, args);
		} finally {
			// Both local references created above are released here, including when
			// CallStaticVoidMethod throws.
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// ID for the three-argument overload. Its JNI signature lists String, String and Throwable, in
	/// the same order as the C# parameters.
	/// </summary>
	static IntPtr id_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='debug' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("debug", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Debug (string? @string, string? message, global::Java.Lang.Throwable? throwable)
	{
		if (id_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "debug", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			// The Throwable is passed by its existing handle. This method did not create that
			// reference, so the finally releases only the two strings.
			args [2] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_debug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// Cached apart from the two-String overload even though both take two arguments, because the
	/// lookup uses the full signature (String, Throwable) returning void.
	/// </summary>
	static IntPtr id_debug_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='debug' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("debug", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Debug (string? @string, global::Java.Lang.Throwable? throwable)
	{
		if (id_debug_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_debug_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "debug", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_debug_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			// Only native_string was created here, so it is the only reference released.
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// The Register attribute maps this C# Error to the lower-case Java static method error with a
	/// single String parameter.
	/// </summary>
	static IntPtr id_error_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("error", "(Ljava/lang/String;)V", "")]
	public static unsafe void Error (string? @string)
	{
		// If GetStaticMethodID throws, the assignment never happens, so the ID stays zero and the
		// next call repeats the lookup.
		if (id_error_Ljava_lang_String_ == IntPtr.Zero)
			id_error_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "error", "(Ljava/lang/String;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_string);
			// class_ref returns the handle cached in java_class_handle, so calling it again here
			// costs no new class lookup.
			JNIEnv.CallStaticVoidMethod (class_ref, id_error_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// Two-String overload of error; it has the same null-ambiguity with Error(string, Throwable)
	/// that Debug has.
	/// </summary>
	static IntPtr id_error_Ljava_lang_String_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='error' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void Error (string? @string, string? message)
	{
		if (id_error_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_error_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "error", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [2];
			// Slot 0 holds the first string and slot 1 the message. For example, Error("net",
			// "timeout") sends "net" and then "timeout".
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			JNIEnv.CallStaticVoidMethod (class_ref, id_error_Ljava_lang_String_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// No argument is checked for null in this method. Whatever the conversions produce is passed
	/// on to the Java method as it is.
	/// </summary>
	static IntPtr id_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='error' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Error (string? @string, string? message, global::Java.Lang.Throwable? throwable)
	{
		if (id_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "error", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			// The third slot carries the Throwable wrapper's own handle. Its lifetime stays with
			// the caller's managed object, not with this call.
			args [2] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_error_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// Error(string, Throwable) creates only one Java string, so it owns one local reference,
	/// against two in the three-argument form.
	/// </summary>
	static IntPtr id_error_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='error' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Error (string? @string, global::Java.Lang.Throwable? throwable)
	{
		if (id_error_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_error_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "error", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_error_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			// A throw from the Java call still reaches this finally before it propagates to the
			// caller.
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// ID for exception(Throwable). It is the only forwarding method here whose sole argument is a
	/// Throwable.
	/// </summary>
	static IntPtr id_exception_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='exception']"
	[global::Android.Runtime.Register ("exception", "(Ljava/lang/Throwable;)V", "")]
	public static unsafe void Exception (global::Java.Lang.Throwable? throwable)
	{
		if (id_exception_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_exception_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "exception", "(Ljava/lang/Throwable;)V");
		// No Java string is created, so no local reference is owned and no try/finally is needed;
		// the Throwable goes over by its existing handle.
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (throwable);
		JNIEnv.CallStaticVoidMethod (class_ref, id_exception_Ljava_lang_Throwable_, args);
	}

	/// <summary>
	/// Single-String overload of fatal. Calling it returns normally unless the Java method throws,
	/// and nothing in this wrapper stops the process.
	/// </summary>
	static IntPtr id_fatal_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='fatal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("fatal", "(Ljava/lang/String;)V", "")]
	public static unsafe void Fatal (string? @string)
	{
		if (id_fatal_Ljava_lang_String_ == IntPtr.Zero)
			id_fatal_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fatal", "(Ljava/lang/String;)V");
		// The string is converted before the try; everything from that point on is covered by the
		// finally below.
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_string);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fatal_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// ID for fatal(String, String). Each of the 28 level overloads stores its ID in a separate
	/// static field, and none of them share one.
	/// </summary>
	static IntPtr id_fatal_Ljava_lang_String_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='fatal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("fatal", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void Fatal (string? @string, string? message)
	{
		if (id_fatal_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_fatal_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fatal", "(Ljava/lang/String;Ljava/lang/String;)V");
		// The first NewString runs before the second, and both run before the try, so args can be
		// filled in straight away.
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fatal_Ljava_lang_String_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// Three-argument fatal. Its Java descriptor ends in V, meaning the Java method returns void,
	/// so CallStaticVoidMethod is the matching call form.
	/// </summary>
	static IntPtr id_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='fatal' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("fatal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Fatal (string? @string, string? message, global::Java.Lang.Throwable? throwable)
	{
		if (id_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "fatal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			// args[2] must be the Throwable because the descriptor lists it third; reordering the
			// slots without changing the descriptor would pass mismatched types.
			args [2] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fatal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// fatal(String, Throwable) follows the same ownership rule as the other overloads: strings are
	/// freed here and the Throwable is not.
	/// </summary>
	static IntPtr id_fatal_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='fatal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("fatal", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Fatal (string? @string, global::Java.Lang.Throwable? throwable)
	{
		if (id_fatal_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_fatal_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "fatal", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fatal_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// info(String) is forwarded with one local string reference, created and released within this
	/// call.
	/// </summary>
	static IntPtr id_info_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='info' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("info", "(Ljava/lang/String;)V", "")]
	public static unsafe void Info (string? @string)
	{
		if (id_info_Ljava_lang_String_ == IntPtr.Zero)
			id_info_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "info", "(Ljava/lang/String;)V");
		// Each call creates a new Java string, even for a repeated text, because nothing is cached
		// here except the method ID.
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_string);
			JNIEnv.CallStaticVoidMethod (class_ref, id_info_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// Two-String info overload. Calling it with a string and a bare null is ambiguous with
	/// Info(string, Throwable) and needs a cast.
	/// </summary>
	static IntPtr id_info_Ljava_lang_String_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='info' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("info", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void Info (string? @string, string? message)
	{
		if (id_info_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_info_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "info", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			JNIEnv.CallStaticVoidMethod (class_ref, id_info_Ljava_lang_String_Ljava_lang_String_, args);
		} finally {
			// The references are deleted in the order they were created. JNI allows any order, so
			// keeping this order is a matter of consistency.
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// The ID for info(String, String, Throwable) is looked up only when this overload is first
	/// called, not when the class is loaded.
	/// </summary>
	static IntPtr id_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='info' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("info", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Info (string? @string, string? message, global::Java.Lang.Throwable? throwable)
	{
		if (id_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "info", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			// Unlike the strings, the Throwable needs no conversion, so it gets no native_
			// variable and has no matching DeleteLocalRef.
			args [2] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_info_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// info(String, Throwable). It is resolved by its own signature, so a change to either
	/// parameter type on the Java side means changing both descriptor strings below.
	/// </summary>
	static IntPtr id_info_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='info' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("info", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Info (string? @string, global::Java.Lang.Throwable? throwable)
	{
		if (id_info_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_info_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "info", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_info_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// ID for init(Context). Nothing in this code enforces calling Init before the other methods,
	/// so any required order is left to the callers.
	/// </summary>
	static IntPtr id_init_Landroid_content_Context_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='init']"
	[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
	public static unsafe void Init (global::Android.Content.Context? context)
	{
		if (id_init_Landroid_content_Context_ == IntPtr.Zero)
			id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;)V");
		// The Context goes over by its existing handle and no local reference is created, so like
		// Exception this method has no finally.
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (context);
		JNIEnv.CallStaticVoidMethod (class_ref, id_init_Landroid_content_Context_, args);
	}

	/// <summary>
	/// internal is a C# keyword, so the Java name appears only as a string here, and the C# side
	/// uses the name Internal.
	/// </summary>
	static IntPtr id_internal_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='internal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("internal", "(Ljava/lang/String;)V", "")]
	public static unsafe void Internal (string? @string)
	{
		if (id_internal_Ljava_lang_String_ == IntPtr.Zero)
			id_internal_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "internal", "(Ljava/lang/String;)V");
		// The parameter is named @string because string is a C# keyword; the @ only escapes it and
		// has no effect on the value.
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_string);
			JNIEnv.CallStaticVoidMethod (class_ref, id_internal_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// Two-String internal overload. It uses the same shape as the other two-String methods, but
	/// its method ID is cached separately.
	/// </summary>
	static IntPtr id_internal_Ljava_lang_String_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='internal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("internal", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void Internal (string? @string, string? message)
	{
		if (id_internal_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_internal_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "internal", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			JNIEnv.CallStaticVoidMethod (class_ref, id_internal_Ljava_lang_String_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// Three-argument internal overload. Its descriptor must match the Java method exactly, and the
	/// descriptor is also repeated in the Register attribute above.
	/// </summary>
	static IntPtr id_internal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='internal' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("internal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Internal (string? @string, string? message, global::Java.Lang.Throwable? throwable)
	{
		if (id_internal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_internal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "internal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			args [2] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_internal_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// internal(String, Throwable) passes one Java string, which this method owns and releases, and
	/// one borrowed Throwable handle.
	/// </summary>
	static IntPtr id_internal_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='internal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("internal", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Internal (string? @string, global::Java.Lang.Throwable? throwable)
	{
		if (id_internal_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_internal_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "internal", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_internal_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// ID for isLoggable, whose JNI signature (Ljava/lang/String;I)Z means a String and an int go
	/// in and a boolean comes out.
	/// </summary>
	static IntPtr id_isLoggable_Ljava_lang_String_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='isLoggable']"
	[global::Android.Runtime.Register ("isLoggable", "(Ljava/lang/String;I)Z", "")]
	public static unsafe bool IsLoggable (string? @string, int level)
	{
		if (id_isLoggable_Ljava_lang_String_I == IntPtr.Zero)
			id_isLoggable_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "isLoggable", "(Ljava/lang/String;I)Z");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			// level crosses as a Java int unchanged, so 7 arrives as 7. The constants Assert and
			// Verbose have the same int type.
			args [1] = new JValue (level);
			// The return is inside the try, so the Java boolean is read and converted to bool
			// before the finally deletes the string.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_isLoggable_Ljava_lang_String_I, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// noise(String) is forwarded like the other single-String methods, with its own cached ID.
	/// </summary>
	static IntPtr id_noise_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='noise' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("noise", "(Ljava/lang/String;)V", "")]
	public static unsafe void Noise (string? @string)
	{
		if (id_noise_Ljava_lang_String_ == IntPtr.Zero)
			id_noise_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "noise", "(Ljava/lang/String;)V");
		// A failure inside NewString leaves no reference behind to release, which is why this step
		// sits outside the try.
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_string);
			JNIEnv.CallStaticVoidMethod (class_ref, id_noise_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	static IntPtr id_noise_Ljava_lang_String_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='noise' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("noise", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void Noise (string? @string, string? message)
	{
		if (id_noise_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_noise_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "noise", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			JNIEnv.CallStaticVoidMethod (class_ref, id_noise_Ljava_lang_String_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// Three-argument noise overload. The array length of three matches the three parameters in the
	/// descriptor.
	/// </summary>
	static IntPtr id_noise_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='noise' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("noise", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Noise (string? @string, string? message, global::Java.Lang.Throwable? throwable)
	{
		if (id_noise_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_noise_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "noise", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			args [2] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_noise_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			// Releasing these references does not touch the Java strings already passed to the
			// call; it only frees this method's handles to them.
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// noise(String, Throwable). Passing null for the Throwable selects this overload only when the
	/// null is cast to Java.Lang.Throwable.
	/// </summary>
	static IntPtr id_noise_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='noise' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("noise", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Noise (string? @string, global::Java.Lang.Throwable? throwable)
	{
		if (id_noise_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_noise_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "noise", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_noise_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// warn(String) follows the same pattern: a lazily cached ID, one owned string, and a finally
	/// that releases it.
	/// </summary>
	static IntPtr id_warn_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='warn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("warn", "(Ljava/lang/String;)V", "")]
	public static unsafe void Warn (string? @string)
	{
		if (id_warn_Ljava_lang_String_ == IntPtr.Zero)
			id_warn_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "warn", "(Ljava/lang/String;)V");
		// The Java string is built from the managed text on every call, and this method is its
		// only owner.
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (native_string);
			JNIEnv.CallStaticVoidMethod (class_ref, id_warn_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	/// <summary>
	/// Two-String warn overload. If Java later adds or removes a warn overload, this ID and its
	/// descriptor have to change in step.
	/// </summary>
	static IntPtr id_warn_Ljava_lang_String_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='warn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("warn", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void Warn (string? @string, string? message)
	{
		if (id_warn_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_warn_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "warn", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			JNIEnv.CallStaticVoidMethod (class_ref, id_warn_Ljava_lang_String_Ljava_lang_String_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// Three-argument warn overload, the last of its group to use two owned strings plus a borrowed
	/// Throwable.
	/// </summary>
	static IntPtr id_warn_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='warn' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("warn", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Warn (string? @string, string? message, global::Java.Lang.Throwable? throwable)
	{
		if (id_warn_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_warn_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "warn", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (native_string);
			args [1] = new JValue (native_message);
			args [2] = new JValue (throwable);
			// The call uses class_ref, not an instance handle, because every method forwarded here
			// is static on the Java side.
			JNIEnv.CallStaticVoidMethod (class_ref, id_warn_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// warn(String, Throwable), the last overload in this class. It keeps the same rule that only
	/// references created here are deleted here.
	/// </summary>
	static IntPtr id_warn_Ljava_lang_String_Ljava_lang_Throwable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log']/method[@name='warn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.Register ("warn", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public static unsafe void Warn (string? @string, global::Java.Lang.Throwable? throwable)
	{
		if (id_warn_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_warn_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "warn", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_string);
			args [1] = new JValue (throwable);
			JNIEnv.CallStaticVoidMethod (class_ref, id_warn_Ljava_lang_String_Ljava_lang_Throwable_, args);
		} finally {
			// Deleting native_string is the final step of every call through this overload,
			// whether the Java method returns or throws.
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

}
