/*
 * Lets .NET code read a Java place autocomplete prediction, and lets managed implementations be
 * called from Java. The interface declares the properties and the styled-text methods, and the
 * extension class turns their CharSequence results into strings. The invoker wraps a Java object
 * handle: it checks the handle's class, holds a global reference to the object's runtime class,
 * looks up each method ID on first use and calls through JNI. For the reverse direction, the
 * Get...Handler methods named in the Register attributes build cached delegates. Their n_ methods
 * wrap the Java receiver and arguments, call the managed member and return a new local JNI handle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Google.Android.Gms.Common.Data;
using Android.Text;
using Android.Text.Style;
using Java.Interop;

namespace Com.Google.Android.Gms.Location.Places
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction']"
	[Register ("com/google/android/gms/location/places/AutocompletePrediction", DoNotGenerateAcw=true)]
	public partial interface IAutocompletePrediction : Com.Google.Android.Gms.Common.Data.IFreezable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction']/method[@name='getDescription' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionInvoker, EltaTra")]
		string Description { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction']/method[@name='getMatchedSubstrings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMatchedSubstrings", "()Ljava/util/List;", "GetGetMatchedSubstringsHandler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionInvoker, EltaTra")]
		System.Collections.Generic.IList<IAutocompletePredictionSubstring> MatchedSubstrings { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction']/method[@name='getPlaceId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlaceId", "()Ljava/lang/String;", "GetGetPlaceIdHandler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionInvoker, EltaTra")]
		string PlaceId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction']/method[@name='getPlaceTypes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlaceTypes", "()Ljava/util/List;", "GetGetPlaceTypesHandler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionInvoker, EltaTra")]
		System.Collections.Generic.IList<Java.Lang.Integer> PlaceTypes { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction']/method[@name='getFullText' and count(parameter)=1 and parameter[1][@type='android.text.style.CharacterStyle']]"
		[global::Android.Runtime.Register ("getFullText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;", "GetGetFullText_Landroid_text_style_CharacterStyle_Handler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionInvoker, EltaTra")]
		Java.Lang.ICharSequence GetFullTextFormatted (global::Android.Text.Style.CharacterStyle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction']/method[@name='getPrimaryText' and count(parameter)=1 and parameter[1][@type='android.text.style.CharacterStyle']]"
		[global::Android.Runtime.Register ("getPrimaryText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;", "GetGetPrimaryText_Landroid_text_style_CharacterStyle_Handler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionInvoker, EltaTra")]
		Java.Lang.ICharSequence GetPrimaryTextFormatted (global::Android.Text.Style.CharacterStyle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction']/method[@name='getSecondaryText' and count(parameter)=1 and parameter[1][@type='android.text.style.CharacterStyle']]"
		[global::Android.Runtime.Register ("getSecondaryText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;", "GetGetSecondaryText_Landroid_text_style_CharacterStyle_Handler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionInvoker, EltaTra")]
		Java.Lang.ICharSequence GetSecondaryTextFormatted (global::Android.Text.Style.CharacterStyle p0);
	}

	public static partial class IAutocompletePredictionExtensions {

		/// <summary>
		/// Converts the styled CharSequence into a plain .NET string through its ToString, which
		/// drops any spans. A null CharSequence becomes null instead of throwing. The style
		/// argument is passed on unchanged.
		/// </summary>
		public static string GetFullText (this IAutocompletePrediction self, global::Android.Text.Style.CharacterStyle p0)
		{
			Java.Lang.ICharSequence __result = self.GetFullTextFormatted (p0);
			return __result == null ? null : __result.ToString ();
		}

		/// <summary>
		/// Uses the same null-preserving conversion as GetFullText, applied to the primary text.
		/// </summary>
		public static string GetPrimaryText (this IAutocompletePrediction self, global::Android.Text.Style.CharacterStyle p0)
		{
			Java.Lang.ICharSequence __result = self.GetPrimaryTextFormatted (p0);
			return __result == null ? null : __result.ToString ();
		}

		/// <summary>
		/// Uses the same null-preserving conversion as GetFullText, applied to the secondary text.
		/// </summary>
		public static string GetSecondaryText (this IAutocompletePrediction self, global::Android.Text.Style.CharacterStyle p0)
		{
			Java.Lang.ICharSequence __result = self.GetSecondaryTextFormatted (p0);
			return __result == null ? null : __result.ToString ();
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/location/places/AutocompletePrediction", DoNotGenerateAcw=true)]
	internal partial class IAutocompletePredictionInvoker : Java.Lang.Object, IAutocompletePrediction {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is created in the
		/// constructor and released in Dispose. Every method ID is looked up against it, so it must
		/// stay valid while any member of this invoker runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's own class and this invoker type to the Java.Lang.Object
		/// base, which uses them when it dispatches JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAutocompletePredictionInvoker); }
		}

		/// <summary>
		/// Maps a raw handle to a managed IAutocompletePrediction. The transfer argument says
		/// whether this call takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static IAutocompletePrediction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAutocompletePrediction> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java class fails
		/// with InvalidCastException before any wrapper exists. The message names both the actual
		/// class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.location.places.AutocompletePrediction"));
			// A matching handle is returned unchanged, so the base constructor receives the
			// original reference.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference only if one is held, then zeroes it, so a second
		/// Dispose skips DeleteGlobalRef. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is therefore promoted to a global reference that lasts as long as the invoker, and the
		/// local one is deleted at once so it does not occupy the local reference table.
		/// </summary>
		public IAutocompletePredictionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created lazily on first request and kept in a static field, so every later request gets
		/// the same delegate and it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on
		/// Description. No C# code calls it.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Called from Java. It wraps the receiver with DoNotTransfer because the JNI call frame
		/// owns that reference, reads the managed Description and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first read, then the looked-up ID is reused. A method ID stays
		/// valid while its class is loaded, and the global class_ref keeps the class loaded.
		/// </summary>
		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. GetString takes it over through
				// TransferLocalRef, converts it to a .NET string and releases the reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMatchedSubstrings;
#pragma warning disable 0169
		static Delegate GetGetMatchedSubstringsHandler ()
		{
			if (cb_getMatchedSubstrings == null)
				cb_getMatchedSubstrings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMatchedSubstrings);
			return cb_getMatchedSubstrings;
		}

		/// <summary>
		/// Converts the managed list into a local Java list reference that is returned to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetMatchedSubstrings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstring>.ToLocalJniHandle (__this.MatchedSubstrings);
		}
#pragma warning restore 0169

		IntPtr id_getMatchedSubstrings;
		public unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstring> MatchedSubstrings {
			get {
				if (id_getMatchedSubstrings == IntPtr.Zero)
					id_getMatchedSubstrings = JNIEnv.GetMethodID (class_ref, "getMatchedSubstrings", "()Ljava/util/List;");
				// The returned java.util.List is wrapped as a JavaList that takes over the local
				// reference, so the managed caller works with a wrapper around the Java list.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstring>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMatchedSubstrings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlaceId;
#pragma warning disable 0169
		static Delegate GetGetPlaceIdHandler ()
		{
			if (cb_getPlaceId == null)
				cb_getPlaceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaceId);
			return cb_getPlaceId;
		}

		static IntPtr n_GetPlaceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlaceId);
		}
#pragma warning restore 0169

		IntPtr id_getPlaceId;
		public unsafe string PlaceId {
			get {
				if (id_getPlaceId == IntPtr.Zero)
					id_getPlaceId = JNIEnv.GetMethodID (class_ref, "getPlaceId", "()Ljava/lang/String;");
				// Follows the same lazy ID lookup and string conversion as Description.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlaceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlaceTypes;
#pragma warning disable 0169
		static Delegate GetGetPlaceTypesHandler ()
		{
			if (cb_getPlaceTypes == null)
				cb_getPlaceTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaceTypes);
			return cb_getPlaceTypes;
		}

		static IntPtr n_GetPlaceTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Place types cross the boundary as boxed java.lang.Integer elements, because a
			// java.util.List cannot hold primitive ints. Callers read each one with IntValue.
			return global::Android.Runtime.JavaList<Java.Lang.Integer>.ToLocalJniHandle (__this.PlaceTypes);
		}
#pragma warning restore 0169

		IntPtr id_getPlaceTypes;
		public unsafe global::System.Collections.Generic.IList<Java.Lang.Integer> PlaceTypes {
			get {
				if (id_getPlaceTypes == IntPtr.Zero)
					id_getPlaceTypes = JNIEnv.GetMethodID (class_ref, "getPlaceTypes", "()Ljava/util/List;");
				// Each element of the wrapped list is a Java Integer object, not a C# int.
				return global::Android.Runtime.JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPlaceTypes), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFullText_Landroid_text_style_CharacterStyle_;
#pragma warning disable 0169
		static Delegate GetGetFullText_Landroid_text_style_CharacterStyle_Handler ()
		{
			if (cb_getFullText_Landroid_text_style_CharacterStyle_ == null)
				cb_getFullText_Landroid_text_style_CharacterStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFullText_Landroid_text_style_CharacterStyle_);
			return cb_getFullText_Landroid_text_style_CharacterStyle_;
		}

		/// <summary>
		/// Both the receiver and the style argument are wrapped with DoNotTransfer, because JNI
		/// owns these references for the length of the call. The resulting text goes back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetFullText_Landroid_text_style_CharacterStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.Style.CharacterStyle p0 = global::Java.Lang.Object.GetObject<global::Android.Text.Style.CharacterStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.GetFullTextFormatted (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFullText_Landroid_text_style_CharacterStyle_;
		/// <summary>
		/// The method ID is looked up on the first call and reused after that, in the same way as
		/// the property getters.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence GetFullTextFormatted (global::Android.Text.Style.CharacterStyle p0)
		{
			if (id_getFullText_Landroid_text_style_CharacterStyle_ == IntPtr.Zero)
				id_getFullText_Landroid_text_style_CharacterStyle_ = JNIEnv.GetMethodID (class_ref, "getFullText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;");
			// The argument array is allocated on the stack, so a call makes no heap allocation.
			// This requires the unsafe context declared on the method. JValue carries the style's
			// JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java result may be any CharSequence, for example a spanned string. GetObject
			// wraps it as ICharSequence and takes over the local reference.
			return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getFullText_Landroid_text_style_CharacterStyle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getPrimaryText_Landroid_text_style_CharacterStyle_;
#pragma warning disable 0169
		static Delegate GetGetPrimaryText_Landroid_text_style_CharacterStyle_Handler ()
		{
			if (cb_getPrimaryText_Landroid_text_style_CharacterStyle_ == null)
				cb_getPrimaryText_Landroid_text_style_CharacterStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrimaryText_Landroid_text_style_CharacterStyle_);
			return cb_getPrimaryText_Landroid_text_style_CharacterStyle_;
		}

		static IntPtr n_GetPrimaryText_Landroid_text_style_CharacterStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.Style.CharacterStyle p0 = global::Java.Lang.Object.GetObject<global::Android.Text.Style.CharacterStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Has the same ownership handling as the full-text callback, applied to
			// getPrimaryText.
			return CharSequence.ToLocalJniHandle (__this.GetPrimaryTextFormatted (p0));
		}
#pragma warning restore 0169

		IntPtr id_getPrimaryText_Landroid_text_style_CharacterStyle_;
		public unsafe global::Java.Lang.ICharSequence GetPrimaryTextFormatted (global::Android.Text.Style.CharacterStyle p0)
		{
			if (id_getPrimaryText_Landroid_text_style_CharacterStyle_ == IntPtr.Zero)
				id_getPrimaryText_Landroid_text_style_CharacterStyle_ = JNIEnv.GetMethodID (class_ref, "getPrimaryText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the style and wraps the result in the same way as GetFullTextFormatted.
			return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getPrimaryText_Landroid_text_style_CharacterStyle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSecondaryText_Landroid_text_style_CharacterStyle_;
#pragma warning disable 0169
		static Delegate GetGetSecondaryText_Landroid_text_style_CharacterStyle_Handler ()
		{
			if (cb_getSecondaryText_Landroid_text_style_CharacterStyle_ == null)
				cb_getSecondaryText_Landroid_text_style_CharacterStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSecondaryText_Landroid_text_style_CharacterStyle_);
			return cb_getSecondaryText_Landroid_text_style_CharacterStyle_;
		}

		static IntPtr n_GetSecondaryText_Landroid_text_style_CharacterStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.Style.CharacterStyle p0 = global::Java.Lang.Object.GetObject<global::Android.Text.Style.CharacterStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Has the same ownership handling as the full-text callback, applied to
			// getSecondaryText.
			return CharSequence.ToLocalJniHandle (__this.GetSecondaryTextFormatted (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSecondaryText_Landroid_text_style_CharacterStyle_;
		public unsafe global::Java.Lang.ICharSequence GetSecondaryTextFormatted (global::Android.Text.Style.CharacterStyle p0)
		{
			if (id_getSecondaryText_Landroid_text_style_CharacterStyle_ == IntPtr.Zero)
				id_getSecondaryText_Landroid_text_style_CharacterStyle_ = JNIEnv.GetMethodID (class_ref, "getSecondaryText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the style and wraps the result in the same way as GetFullTextFormatted.
			return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getSecondaryText_Landroid_text_style_CharacterStyle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isDataValid;
#pragma warning disable 0169
		static Delegate GetIsDataValidHandler ()
		{
			if (cb_isDataValid == null)
				cb_isDataValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataValid);
			return cb_isDataValid;
		}

		/// <summary>
		/// A bool needs no handle conversion, so the managed value is returned as it is.
		/// </summary>
		static bool n_IsDataValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataValid;
		}
#pragma warning restore 0169

		IntPtr id_isDataValid;
		public unsafe bool IsDataValid {
			get {
				if (id_isDataValid == IntPtr.Zero)
					id_isDataValid = JNIEnv.GetMethodID (class_ref, "isDataValid", "()Z");
				// CallBooleanMethod returns a primitive, so there is no reference to release.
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
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePrediction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a local reference to the Java peer of the frozen object,
			// and the Java caller takes ownership of it.
			return JNIEnv.ToLocalJniHandle (__this.Freeze ());
		}
#pragma warning restore 0169

		IntPtr id_freeze;
		/// <summary>
		/// The frozen result is typed only as Java.Lang.Object. Callers must convert it, for
		/// example with JavaCast, before using it as a prediction.
		/// </summary>
		public unsafe global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Looked up once when the type initializes and never released. Validate checks each
		/// incoming handle against it before any instance exists.
		/// </summary>
		private static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/location/places/AutocompletePrediction");
	}
}
