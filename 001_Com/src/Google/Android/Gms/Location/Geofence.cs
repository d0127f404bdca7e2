/*
 * Exposes the native geofence transition codes and the expiration value as C# constants bound to
 * the Java class, so values received from location services can be compared without a JNI call.
 * GeofenceConsts is an obsolete alias that derives from Geofence and inherits the same constants.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Gms.Location.Places;
using Com.Google.Android.Gms.Common.Data;
using Android.Text;
using Android.Text.Style;

namespace Com.Google.Android.Gms.Location
{
	/// <summary>
	/// Constants describing an app defined geofence: its transition types and its
	/// expiration value.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/location/Geofence", DoNotGenerateAcw=true)]
	public abstract partial class Geofence : Java.Lang.Object
	{
		/// <summary>
		/// The transition that triggers when the device dwells within a geofence.
		/// </summary>
		[global::Android.Runtime.Register ("GEOFENCE_TRANSITION_DWELL")]
		public const int GeofenceTransitionDwell = (int) 4;
		/// <summary>
		/// The transition that triggers when the device enters a geofence.
		/// </summary>
		[global::Android.Runtime.Register ("GEOFENCE_TRANSITION_ENTER")]
		public const int GeofenceTransitionEnter = (int) 1;
		/// <summary>
		/// The transition that triggers when the device exits a geofence.
		/// </summary>
		[global::Android.Runtime.Register ("GEOFENCE_TRANSITION_EXIT")]
		public const int GeofenceTransitionExit = (int) 2;
		/// <summary>
		/// Expiration value meaning that a geofence never expires.
		/// </summary>
		[global::Android.Runtime.Register ("NEVER_EXPIRE")]
		public const long NeverExpire = (long) -1;

		/// <summary>
		/// Because this constructor is internal, code outside this assembly cannot derive from the
		/// class, so it serves only as a holder for the constants.
		/// </summary>
		internal Geofence ()
		{
		}
	}

	/// <summary>
	/// Former name of <see cref="Com.Google.Android.Gms.Location.Geofence"/>, kept for
	/// backwards compatibility.
	/// </summary>
    [global::System.Obsolete("Use the 'Geofence' type. This type will be removed in a future release.")]
    [global::Android.Runtime.Register("com/google/android/gms/location/Geofence", DoNotGenerateAcw = true)]
	public abstract partial class GeofenceConsts : Geofence
	{
		/// <summary>
		/// The private constructor lets no type derive from the alias, and being abstract it cannot
		/// be created. Only the inherited constants are usable, so
		/// GeofenceConsts.GeofenceTransitionEnter still equals 1.
		/// </summary>
		private GeofenceConsts ()
		{ }
	}
}
