/*
 * Exposes the Java enum Log$Level to C# as a Java.Lang.Enum wrapper. Each static property reads
 * one enum constant from the Java class over JNI and wraps the returned reference, while ValueOf
 * and Values call the enum's static valueOf and values methods. Every member reaches the Java
 * class through class_ref, which caches the class handle in java_class_handle. Each field or
 * method ID is cached in its own static IntPtr the first time it is needed, so later calls skip
 * the lookup. No Java object is kept between calls: each access fetches a fresh reference and
 * hands ownership of it to GetObject or GetArray.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Solnetra.Internal.Utils;

namespace Com.Solnetra.Internal.Utils;

public sealed partial class Log
{	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log.Level']"
	[global::Android.Runtime.Register ("com/solnetra/internal/utils/Log$Level", DoNotGenerateAcw=true)]
	public sealed class Level : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for DEBUG, zero until Debug is first read. JNI field IDs stay valid while the
		/// class is loaded, so the ID is looked up once and reused.
		/// </summary>
		static IntPtr DEBUG_jfieldId;
		[Register ("DEBUG")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level? Debug {
			get {
				// The descriptor gives the field's type in JNI form, with $ separating Log from
				// its nested Level. It must match the Java declaration exactly or the lookup
				// fails.
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Lcom/solnetra/internal/utils/Log$Level;");
				// Only the ID is cached. The constant itself is fetched on every get, and
				// TransferLocalRef lets GetObject take over the local reference it is given and
				// release it.
				IntPtr field = JNIEnv.GetStaticObjectField (class_ref, DEBUG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (field, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy pattern as Debug, for ERROR. All eight constants share one descriptor string
		/// because each of them has the type Log$Level.
		/// </summary>
		static IntPtr ERROR_jfieldId;
		[Register ("ERROR")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level? Error {
			get {
				if (ERROR_jfieldId == IntPtr.Zero)
					ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/solnetra/internal/utils/Log$Level;");
				IntPtr field = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (field, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If GetStaticFieldID throws, the assignment never happens, so FATAL_jfieldId stays zero
		/// and the next read tries the lookup again.
		/// </summary>
		static IntPtr FATAL_jfieldId;
		[Register ("FATAL")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level? Fatal {
			get {
				if (FATAL_jfieldId == IntPtr.Zero)
					FATAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FATAL", "Lcom/solnetra/internal/utils/Log$Level;");
				IntPtr field = JNIEnv.GetStaticObjectField (class_ref, FATAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (field, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INFO_jfieldId;
		[Register ("INFO")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level? Info {
			get {
				if (INFO_jfieldId == IntPtr.Zero)
					INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INFO", "Lcom/solnetra/internal/utils/Log$Level;");
				IntPtr field = JNIEnv.GetStaticObjectField (class_ref, INFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (field, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field is named INTERNAL on the Java side. The Register attribute ties that name to
		/// this PascalCase property.
		/// </summary>
		static IntPtr INTERNAL_jfieldId;
		[Register ("INTERNAL")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level? Internal {
			get {
				if (INTERNAL_jfieldId == IntPtr.Zero)
					INTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL", "Lcom/solnetra/internal/utils/Log$Level;");
				IntPtr field = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (field, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOISE_jfieldId;
		[Register ("NOISE")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level? Noise {
			get {
				if (NOISE_jfieldId == IntPtr.Zero)
					NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOISE", "Lcom/solnetra/internal/utils/Log$Level;");
				IntPtr field = JNIEnv.GetStaticObjectField (class_ref, NOISE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (field, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NONE is read like the other constants. The property is typed nullable, so callers should
		/// check the result before using it.
		/// </summary>
		static IntPtr NONE_jfieldId;
		[Register ("NONE")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level? None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/solnetra/internal/utils/Log$Level;");
				IntPtr field = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (field, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WARN_jfieldId;
		[Register ("WARN")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level? Warn {
			get {
				if (WARN_jfieldId == IntPtr.Zero)
					WARN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WARN", "Lcom/solnetra/internal/utils/Log$Level;");
				IntPtr field = JNIEnv.GetStaticObjectField (class_ref, WARN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (field, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Level keeps its own java_class_handle, apart from the outer Log's field of the same
		/// name. FindClass fills it on first use and returns the cached handle afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/internal/utils/Log$Level", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides report this wrapper's Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (global::Com.Solnetra.Internal.Utils.Log.Level); }
		}

		/// <summary>
		/// Wraps an existing Java reference and is what GetObject and GetArray use to build a
		/// Level. The transfer argument says whether this wrapper takes over that reference.
		/// </summary>
		internal Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log.Level']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solnetra/internal/utils/Log$Level;", "")]
		public static unsafe global::Com.Solnetra.Internal.Utils.Log.Level? ValueOf (string? @string)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solnetra/internal/utils/Log$Level;");
			// The name becomes a new local Java string owned by this method, so the finally
			// deletes it whether valueOf returns or throws. The returned Level reference is a
			// separate local ref that is handed to GetObject.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_string);
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Internal.Utils.Log.Level> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='Log.Level']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/solnetra/internal/utils/Log$Level;", "")]
		public static global::Com.Solnetra.Internal.Utils.Log.Level[]? Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solnetra/internal/utils/Log$Level;");
			// values returns a Java array. GetArray takes ownership of that local ref and converts
			// each element to a Level, and the cast gives the result its element type back.
			return (global::Com.Solnetra.Internal.Utils.Log.Level[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solnetra.Internal.Utils.Log.Level));
		}

	}
}
