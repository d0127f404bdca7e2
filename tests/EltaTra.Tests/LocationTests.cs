/*
 * Checks the place-prediction binding in both directions. PlayServicesPrediction builds the Java
 * prediction entity and its substring entity through raw JNI and wraps the handle, and the first
 * test reads that data back through the C# interface. Place and Match implement the same
 * interfaces in C#. The second test calls them from Java by method name and signature, using Call
 * and CallInt, which look up each method on the object's runtime Java class so that dispatch
 * passes through the binding's connectors.
 */
using Android.Runtime;
using Com.Google.Android.Gms.Location;
using Com.Google.Android.Gms.Location.Places;
using Xunit;

namespace EltaTra.Tests;

public class LocationTests
{
	/// <summary>
	/// The class name is in JNI slash form, and the nested substring class is reached by appending
	/// "$SubstringEntity".
	/// </summary>
	const string Entity = "com/google/android/gms/location/places/internal/AutocompletePredictionEntity";

	// Play services makes the prediction on the Java side.
	static IAutocompletePrediction PlayServicesPrediction ()
	{
		IntPtr sub = JNIEnv.FindClass (Entity + "$SubstringEntity"), cls = JNIEnv.FindClass (Entity);
		// The substring entity's (int, int) constructor gets 5 and 4, which the first test reads
		// back as offset 5 and length 4; TransferLocalRef hands the local reference to the
		// wrapper.
		var match = Java.Lang.Object.GetObject<IAutocompletePredictionSubstring> (JNIEnv.NewObject (sub, JNIEnv.GetMethodID (sub, "<init>", "(II)V"), new JValue (5), new JValue (4)), JniHandleOwnership.TransferLocalRef)!;
		// Constructor arguments in order: place id, primary text, secondary text, place type list
		// and matched substring list; both lists are turned into local Java list handles from C#
		// collections.
		IntPtr h = JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V"),
			new JValue (JNIEnv.NewString ("p-1")), new JValue (JNIEnv.NewString ("Town Hall")), new JValue (JNIEnv.NewString ("Main St")),
			new JValue (JavaList<Java.Lang.Integer>.ToLocalJniHandle ([new Java.Lang.Integer (1013), new Java.Lang.Integer (34)])),
			new JValue (JavaList<IAutocompletePredictionSubstring>.ToLocalJniHandle ([match])));
		return Java.Lang.Object.GetObject<IAutocompletePrediction> (h, JniHandleOwnership.TransferLocalRef)!;
	}

	[Fact]
	public void PredictionOverAJavaObjectGivesItsData ()
	{
		// Pins the geofence constants: the transitions are the bit values 1, 2 and 4, and
		// NeverExpire is -1.
		Assert.Equal ((1, 2, 4, -1L), (Geofence.GeofenceTransitionEnter, Geofence.GeofenceTransitionExit, Geofence.GeofenceTransitionDwell, Geofence.NeverExpire));
		var p = PlayServicesPrediction ();
		// The Java entity joins the primary and secondary text with ", " to form the description.
		Assert.Equal (("Town Hall, Main St", "p-1"), (p.Description, p.PlaceId));
		Assert.Equal ([1013, 34], p.PlaceTypes.Select (t => t.IntValue ()));
		Assert.Equal ([(5, 4)], p.MatchedSubstrings.Select (m => (m.Offset, m.Length)));
		// Each text getter is called with a null style, and the results are the plain strings
		// given to the constructor.
		Assert.Equal (("Town Hall, Main St", "Town Hall", "Main St"), (p.GetFullText (null!), p.GetPrimaryText (null!), p.GetSecondaryText (null!)));
	}

	/// <summary>
	/// Its fixed values differ from the Java prediction's, so the second test can tell that the C#
	/// side answered.
	/// </summary>
	class Place : Java.Lang.Object, IAutocompletePrediction
	{
		public string Description => "Cafe, Pier 3";
		public string PlaceId => "own";
		public IList<Java.Lang.Integer> PlaceTypes => [new Java.Lang.Integer (15)];
		public IList<IAutocompletePredictionSubstring> MatchedSubstrings => [new Match ()];
		public Java.Lang.ICharSequence GetFullTextFormatted (Android.Text.Style.CharacterStyle p0) => new Java.Lang.String (Description);
		public Java.Lang.ICharSequence GetPrimaryTextFormatted (Android.Text.Style.CharacterStyle p0) => new Java.Lang.String ("Cafe");
		public Java.Lang.ICharSequence GetSecondaryTextFormatted (Android.Text.Style.CharacterStyle p0) => new Java.Lang.String ("Pier 3");
		public bool IsDataValid => false;
		public Java.Lang.Object Freeze () => this;
	}

	class Match : Java.Lang.Object, IAutocompletePredictionSubstring
	{
		public int Offset => 2;
		public int Length => 3;
	}

	/// <summary>
	/// Resolves the method ID on the object's runtime class, so the JNI call dispatches through
	/// Java to the override; the returned local reference must be taken over by the caller, as the
	/// TransferLocalRef uses do.
	/// </summary>
	static IntPtr Call (IJavaObject o, string name, string sig, params JValue[] args) =>
		JNIEnv.CallObjectMethod (o.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (o.Handle), name, sig), args);
	/// <summary>
	/// The same lookup for int-returning methods with no arguments, with the signature fixed to
	/// ()I.
	/// </summary>
	static int CallInt (IJavaObject o, string name) => JNIEnv.CallIntMethod (o.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (o.Handle), name, "()I"));

	[Fact]
	public void CSharpPredictionIsCalledFromJavaThroughItsConnectors ()
	{
		var place = new Place ();
		Assert.Equal ("Cafe, Pier 3", JNIEnv.GetString (Call (place, "getDescription", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef));
		// Passes IntPtr.Zero as the style argument; Place ignores it and returns "Pier 3".
		Assert.Equal ("Pier 3", JNIEnv.GetString (Call (place, "getSecondaryText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;", new JValue (IntPtr.Zero)), JniHandleOwnership.TransferLocalRef));
		var types = JavaList<Java.Lang.Integer>.FromJniHandle (Call (place, "getPlaceTypes", "()Ljava/util/List;"), JniHandleOwnership.TransferLocalRef)!;
		Assert.Equal (15, types.Single ().IntValue ());
		// The element is read as a plain Java.Lang.Object, because CallInt needs only its handle.
		var matched = JavaList<Java.Lang.Object>.FromJniHandle (Call (place, "getMatchedSubstrings", "()Ljava/util/List;"), JniHandleOwnership.TransferLocalRef)!.Single ();
		Assert.Equal ((2, 3), (CallInt (matched, "getOffset"), CallInt (matched, "getLength")));
		Assert.False (JNIEnv.CallBooleanMethod (place.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (place.Handle), "isDataValid", "()Z")));
	}
}
