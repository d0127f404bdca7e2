/*
 * Wraps a Java autocomplete substring match, whose Offset and Length locate a matched part of a
 * prediction's text. For example, Offset 4 and Length 3 cover characters 4 to 6. It also lets
 * managed implementations be called from Java. The invoker checks the handle's class, holds a
 * global reference to the object's class, looks up method IDs lazily and calls through JNI. Cached
 * static delegates and their n_ methods handle calls coming from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Location.Places
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction.Substring']"
	[Register ("com/google/android/gms/location/places/AutocompletePrediction$Substring", DoNotGenerateAcw=true)]
	public partial interface IAutocompletePredictionSubstring : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction.Substring']/method[@name='getLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLength", "()I", "GetGetLengthHandler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstringInvoker, EltaTra")]
		int Length { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='AutocompletePrediction.Substring']/method[@name='getOffset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getOffset", "()I", "GetGetOffsetHandler:Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstringInvoker, EltaTra")]
		int Offset { get; }
	}

	[global::Android.Runtime.Register ("com/google/android/gms/location/places/AutocompletePrediction$Substring", DoNotGenerateAcw=true)]
	internal partial class IAutocompletePredictionSubstringInvoker : Java.Lang.Object, IAutocompletePredictionSubstring
	{
		/// <summary>
		/// Global reference to the object's runtime class. It is created in the constructor,
		/// released in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAutocompletePredictionSubstringInvoker); }
		}

		public static IAutocompletePredictionSubstring GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAutocompletePredictionSubstring> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a Substring fails with
		/// InvalidCastException before a wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.location.places.AutocompletePrediction.Substring"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held and then zeroes it, so a repeated
		/// Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one and then
		/// deleted at once, so the invoker holds only the global reference.
		/// </summary>
		public IAutocompletePredictionSubstringInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request and cached in a static field, so the same delegate is reused
		/// and stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getLength;
#pragma warning disable 0169
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength == null)
				cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength);
			return cb_getLength;
		}

		/// <summary>
		/// Called from Java. It wraps the receiver without taking ownership, and the int result
		/// crosses JNI directly with no reference to release.
		/// </summary>
		static int n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstring __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first read, then the looked-up ID is reused. The global class_ref
		/// keeps the class loaded, so the ID remains valid.
		/// </summary>
		IntPtr id_getLength;
		public unsafe int Length {
			get {
				if (id_getLength == IntPtr.Zero)
					id_getLength = JNIEnv.GetMethodID (class_ref, "getLength", "()I");
				// CallIntMethod returns a primitive, so there is nothing to release.
				return JNIEnv.CallIntMethod (Handle, id_getLength);
			}
		}

		static Delegate cb_getOffset;
#pragma warning disable 0169
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffset);
			return cb_getOffset;
		}

		static int n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstring __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Location.Places.IAutocompletePredictionSubstring> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Offset;
		}
#pragma warning restore 0169

		IntPtr id_getOffset;
		public unsafe int Offset {
			get {
				if (id_getOffset == IntPtr.Zero)
					id_getOffset = JNIEnv.GetMethodID (class_ref, "getOffset", "()I");
				// Uses the same lazy ID lookup and primitive call as Length.
				return JNIEnv.CallIntMethod (Handle, id_getOffset);
			}
		}

		/// <summary>
		/// The lookup uses the JNI binary name, where the nested class is separated by $ instead of
		/// the dot shown in Validate's error message.
		/// </summary>
		private static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/location/places/AutocompletePrediction$Substring");
	}
}
