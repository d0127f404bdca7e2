/*
 * Wraps two Java enums so managed code can read their three constants, ask each constant for its
 * integer value, and look constants up by integer or by name. Each member looks up a JNI class,
 * field or method ID the first time it is used, keeps it in a static field, and then calls through
 * JNIEnv. Every lookup goes through class_ref, which finds the Java class on first use. Java
 * results come back as local references that GetObject or GetArray takes over. The one reference
 * this code frees itself is the string that ValueOf creates.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Notification {
	/// <summary>
	/// Binds the Java enum com/solnetra/notification/SoundType. DoNotGenerateAcw means no Java
	/// callable wrapper is emitted, so the Java class must already exist in the bound jar.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/notification/SoundType", DoNotGenerateAcw=true)]
	public sealed class SoundType : global::Java.Lang.Enum {
		/// <summary>
		/// These cached field IDs start as IntPtr.Zero, which means the field has not been looked
		/// up yet; each getter fills its own ID on first read.
		/// </summary>
		static IntPtr ALWAYS_jfieldId;
		static IntPtr DEFAULT_MODE_jfieldId;
		static IntPtr NO_SOUND_jfieldId;

		[global::Android.Runtime.Register ("ALWAYS")]
		public static global::Com.Solnetra.Notification.SoundType Always {
			get {
				// The signature passed here must name the field's exact Java type, or
				// GetStaticFieldID cannot resolve the field.
				if (ALWAYS_jfieldId == IntPtr.Zero)
					ALWAYS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALWAYS", "Lcom/solnetra/notification/SoundType;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to
				// GetObject, which then owns its release. Each read fetches the static field again
				// rather than caching the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.SoundType> (JNIEnv.GetStaticObjectField (class_ref, ALWAYS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DEFAULT_MODE")]
		public static global::Com.Solnetra.Notification.SoundType DefaultMode {
			get {
				if (DEFAULT_MODE_jfieldId == IntPtr.Zero)
					DEFAULT_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_MODE", "Lcom/solnetra/notification/SoundType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.SoundType> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NO_SOUND")]
		public static global::Com.Solnetra.Notification.SoundType NoSound {
			get {
				if (NO_SOUND_jfieldId == IntPtr.Zero)
					NO_SOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_SOUND", "Lcom/solnetra/notification/SoundType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.SoundType> (JNIEnv.GetStaticObjectField (class_ref, NO_SOUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// FindClass stores the class reference here on its first call, and later reads of
		/// class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/notification/SoundType", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads ThresholdClass and ThresholdType to learn which Java
		/// class and managed type this peer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SoundType); }
		}

		/// <summary>
		/// GetObject uses this constructor to wrap an existing Java handle; transfer tells the
		/// wrapper whether it takes over that reference.
		/// </summary>
		internal SoundType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getValue;
		/// <summary>
		/// Unlike the static lookups, this uses an instance method ID and calls it on this
		/// wrapper's Handle. The number returned is whatever getValue yields for that constant.
		/// </summary>
		public int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getValue);
			}
		}

		static IntPtr id_fromInt_I;
		[global::Android.Runtime.Register ("fromInt", "(I)Lcom/solnetra/notification/SoundType;", "")]
		public static unsafe global::Com.Solnetra.Notification.SoundType FromInt (int p0)
		{
			if (id_fromInt_I == IntPtr.Zero)
				id_fromInt_I = JNIEnv.GetStaticMethodID (class_ref, "fromInt", "(I)Lcom/solnetra/notification/SoundType;");
			// The single-slot argument array lives on the stack for this call only, which is
			// enough because the JNI call reads it before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// If the Java method returns null, GetObject maps the null handle to a null result, so
			// callers should be ready for that.
			return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.SoundType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromInt_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solnetra/notification/SoundType;", "")]
		public static unsafe global::Com.Solnetra.Notification.SoundType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solnetra/notification/SoundType;");
			// NewString creates a Java local string reference that this method owns. The finally
			// block deletes it whether the call returns or throws, for example when Java's enum
			// valueOf rejects a name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.SoundType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/solnetra/notification/SoundType;", "")]
		public static unsafe global::Com.Solnetra.Notification.SoundType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solnetra/notification/SoundType;");
			// GetArray copies the Java array into a managed array of wrappers and releases the
			// array's local reference. The cast is needed because GetArray returns a plain
			// System.Array, and each call builds a fresh array.
			return (global::Com.Solnetra.Notification.SoundType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solnetra.Notification.SoundType));
		}

	}

	/// <summary>
	/// Binds com/solnetra/notification/VibrateType. Its layout matches SoundType, with NO_VIBRATE as
	/// the silent option, so a change to one binding usually belongs in both.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnetra/notification/VibrateType", DoNotGenerateAcw=true)]
	public sealed class VibrateType : global::Java.Lang.Enum {
		/// <summary>
		/// These IDs are cached the same way as in SoundType, but they are separate fields because
		/// IDs from one class are not valid for the other.
		/// </summary>
		static IntPtr ALWAYS_jfieldId;
		static IntPtr DEFAULT_MODE_jfieldId;
		static IntPtr NO_VIBRATE_jfieldId;

		[global::Android.Runtime.Register ("ALWAYS")]
		public static global::Com.Solnetra.Notification.VibrateType Always {
			get {
				if (ALWAYS_jfieldId == IntPtr.Zero)
					ALWAYS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALWAYS", "Lcom/solnetra/notification/VibrateType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.VibrateType> (JNIEnv.GetStaticObjectField (class_ref, ALWAYS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DEFAULT_MODE")]
		public static global::Com.Solnetra.Notification.VibrateType DefaultMode {
			get {
				if (DEFAULT_MODE_jfieldId == IntPtr.Zero)
					DEFAULT_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_MODE", "Lcom/solnetra/notification/VibrateType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.VibrateType> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_MODE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NO_VIBRATE")]
		public static global::Com.Solnetra.Notification.VibrateType NoVibrate {
			get {
				// NO_VIBRATE takes the place of NO_SOUND here. Both the field name and the type in
				// the signature must say VibrateType's names, so a line copied from SoundType
				// needs both changed.
				if (NO_VIBRATE_jfieldId == IntPtr.Zero)
					NO_VIBRATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_VIBRATE", "Lcom/solnetra/notification/VibrateType;");
				return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.VibrateType> (JNIEnv.GetStaticObjectField (class_ref, NO_VIBRATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// This class name must match the Register attribute on the type. The handle is
				// kept apart from SoundType's so the two lookups never share a class reference.
				return JNIEnv.FindClass ("com/solnetra/notification/VibrateType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VibrateType); }
		}

		internal VibrateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getValue;
		public int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// As in SoundType, this calls getValue on this wrapper's own Handle with a method
				// ID resolved against VibrateType.
				return JNIEnv.CallIntMethod (Handle, id_getValue);
			}
		}

		static IntPtr id_fromInt_I;
		[global::Android.Runtime.Register ("fromInt", "(I)Lcom/solnetra/notification/VibrateType;", "")]
		public static unsafe global::Com.Solnetra.Notification.VibrateType FromInt (int p0)
		{
			if (id_fromInt_I == IntPtr.Zero)
				id_fromInt_I = JNIEnv.GetStaticMethodID (class_ref, "fromInt", "(I)Lcom/solnetra/notification/VibrateType;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A null return from Java again becomes a null managed result.
			return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.VibrateType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromInt_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solnetra/notification/VibrateType;", "")]
		public static unsafe global::Com.Solnetra.Notification.VibrateType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/solnetra/notification/VibrateType;");
			// The string reference is freed in the finally below, so an exception from valueOf
			// does not leak it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Notification.VibrateType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/solnetra/notification/VibrateType;", "")]
		public static unsafe global::Com.Solnetra.Notification.VibrateType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/solnetra/notification/VibrateType;");
			// As in SoundType, each call returns a new managed array built from the Java array,
			// whose local reference GetArray releases.
			return (global::Com.Solnetra.Notification.VibrateType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solnetra.Notification.VibrateType));
		}

	}
}
