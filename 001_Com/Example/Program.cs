// Uses the binding as an Android app would, on the runtime stand-in, and prints what came back.
using Android.Runtime;
using Com.Google.Android.Gms.Location;
using Com.Google.Android.Gms.Location.Places;
using Com.Solnetra.Internal.Utils;

// Every part of the run below gets this one application context.
var context = Android.App.Application.Context;

Console.WriteLine ("== SDK log ==");
// Init receives the context before the first log call below.
Log.Init (context);
Log.Info ("app started");
Log.Debug ("Example", "hidden: DEBUG is below the default level");
Log.Warn ("Example", "battery low");
// The Java exception is passed with the error message as a third argument.
Log.Error ("Example", "upload failed", new Java.Lang.Exception ("timeout after 30 s"));
Log.Fatal ("Example", "giving up");
Log.Exception (new Java.Lang.RuntimeException ("unexpected state"));
// Asks about two levels for the same tag, so their results can be compared side by side.
Console.WriteLine ($"IsLoggable(Example, VERBOSE) = {Log.IsLoggable ("Example", Log.Verbose)}, IsLoggable(Example, ASSERT) = {Log.IsLoggable ("Example", Log.Assert)}");
// Values gives every Level constant, and each one prints its name and its declaration position.
Console.WriteLine ($"Levels: {string.Join (", ", Log.Level.Values ()!.Select (l => $"{l.Name ()}={l.Ordinal ()}"))}");
// ReferenceEquals shows whether looking a constant up by name gives the same managed object as the
// static field.
Console.WriteLine ($"ValueOf(\"WARN\") is Log.Level.Warn: {ReferenceEquals (Log.Level.ValueOf ("WARN"), Log.Level.Warn)}");
// Java's Enum.valueOf throws IllegalArgumentException for a name that has no constant; it is
// caught and printed here.
try {
	Log.Level.ValueOf ("LOUD");
} catch (Java.Lang.IllegalArgumentException e) {
	Console.WriteLine ($"ValueOf(\"LOUD\") threw {e}");
}

Console.WriteLine ("== Google location ==");
Console.WriteLine ($"Geofence: enter={Geofence.GeofenceTransitionEnter} exit={Geofence.GeofenceTransitionExit} dwell={Geofence.GeofenceTransitionDwell} never expire={Geofence.NeverExpire}");
// Types 1013 and 34 and two matched ranges, each an offset and length pair, go into a Java object
// built through JNI. Show then reads them back across the binding.
Show ("from Play services", Places.PlayServicesPrediction ("ChIJ-city-hall", "City Hall", "1 Main Street, Springfield", [1013, 34], [(0, 4), (12, 4)]));
var mine = new MyPrediction ("own-1", "Harbour Cafe", "Pier 3, Springfield");
Show ("own, as C# sees it", mine);
// The same prediction read through raw JNI calls on its handle. Each getter runs as Java code
// would call it and comes back into MyPrediction's members. Matched ranges print as offset+length,
// which is 0+7 here.
Console.WriteLine ($"own, as Java sees it: description=\"{Places.JavaGetString (mine, "getDescription")}\" placeId={Places.JavaGetString (mine, "getPlaceId")} primary=\"{Places.JavaGetText (mine, "getPrimaryText")}\" matched=[{string.Join (",", Places.JavaGetList (mine, "getMatchedSubstrings").Select (m => $"{Places.JavaGetInt (m, "getOffset")}+{Places.JavaGetInt (m, "getLength")}"))}]");
// The push and beacon examples run last, in this order, after the log and location parts.
PushExample.Run ();

Beacons.Run (context);

// null! passes no CharacterStyle to the three text getters; MyPrediction's getters ignore that
// argument.
static void Show (string what, IAutocompletePrediction p) =>
	Console.WriteLine ($"{what}: \"{p.Description}\" placeId={p.PlaceId} types=[{string.Join (",", p.PlaceTypes.Select (t => t.IntValue ()))}]"
		+ $" matched=[{string.Join (",", p.MatchedSubstrings.Select (m => $"{m.Offset}+{m.Length}"))}]"
		+ $" full=\"{p.GetFullText (null!)}\" primary=\"{p.GetPrimaryText (null!)}\" secondary=\"{p.GetSecondaryText (null!)}\" valid={p.IsDataValid}");

/// <summary>An app's own prediction, handed to Java code that calls it back.</summary>
class MyPrediction (string placeId, string primary, string secondary) : Java.Lang.Object, IAutocompletePrediction
{
	/// <summary>
	/// Joins primary and secondary with a comma. For example, Harbour Cafe and "Pier 3,
	/// Springfield" give "Harbour Cafe, Pier 3, Springfield".
	/// </summary>
	public string Description => $"{primary}, {secondary}";
	public string PlaceId => placeId;
	/// <summary>
	/// Builds a new one-element list, holding type 15, each time it is read.
	/// </summary>
	public IList<Java.Lang.Integer> PlaceTypes => [new Java.Lang.Integer (15)];
	/// <summary>
	/// One range at offset 0 with length 7, which covers "Harbour" in the example's text.
	/// </summary>
	public IList<IAutocompletePredictionSubstring> MatchedSubstrings => [new Match (0, 7)];
	public Java.Lang.ICharSequence GetFullTextFormatted (Android.Text.Style.CharacterStyle p0) => new Java.Lang.String (Description);
	public Java.Lang.ICharSequence GetPrimaryTextFormatted (Android.Text.Style.CharacterStyle p0) => new Java.Lang.String (primary);
	public Java.Lang.ICharSequence GetSecondaryTextFormatted (Android.Text.Style.CharacterStyle p0) => new Java.Lang.String (secondary);
	public bool IsDataValid => true;
	/// <summary>
	/// Returns this same instance, not a copy.
	/// </summary>
	public Java.Lang.Object Freeze () => this;
}

class Match (int offset, int length) : Java.Lang.Object, IAutocompletePredictionSubstring
{
	public int Offset => offset;
	public int Length => length;
}

/// <summary>What Java code does with predictions: Play services makes them, other Java code calls their methods.</summary>
static class Places
{
	/// <summary>
	/// JNI class name in slash form, shared by the entity and its nested SubstringEntity.
	/// </summary>
	const string Entity = "com/google/android/gms/location/places/internal/AutocompletePredictionEntity";

	public static IAutocompletePrediction PlayServicesPrediction (string placeId, string primary, string secondary, int[] types, (int offset, int length)[] matched)
	{
		IntPtr sub = JNIEnv.FindClass (Entity + "$SubstringEntity"), cls = JNIEnv.FindClass (Entity);
		IntPtr subCtor = JNIEnv.GetMethodID (sub, "<init>", "(II)V");
		// Each (offset, length) pair becomes a Java SubstringEntity through its (int, int)
		// constructor, wrapped so it can be put in a Java list.
		var subs = matched.Select (m => Java.Lang.Object.GetObject<IAutocompletePredictionSubstring> (JNIEnv.NewObject (sub, subCtor, new JValue (m.offset), new JValue (m.length)), JniHandleOwnership.TransferLocalRef)!).ToList ();
		// The constructor takes three strings (place id, primary, secondary, in that order), then
		// the type list and the substring list.
		IntPtr ctor = JNIEnv.GetMethodID (cls, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V");
		// NewString and ToLocalJniHandle produce local references that go straight into the
		// constructor call.
		IntPtr h = JNIEnv.NewObject (cls, ctor, new JValue (JNIEnv.NewString (placeId)), new JValue (JNIEnv.NewString (primary)), new JValue (JNIEnv.NewString (secondary)),
			new JValue (JavaList<Java.Lang.Integer>.ToLocalJniHandle (types.Select (t => new Java.Lang.Integer (t)).ToList ())),
			new JValue (JavaList<IAutocompletePredictionSubstring>.ToLocalJniHandle (subs)));
		// TransferLocalRef gives the new object's local reference to the returned wrapper.
		return Java.Lang.Object.GetObject<IAutocompletePrediction> (h, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Looks the method up on the object's runtime class, so it works for any object that has that
	/// method. The default signature is a no-argument String getter. A null Java result gives null
	/// through `?.`.
	/// </summary>
	public static string? JavaGetString (IJavaObject o, string method, string sig = "()Ljava/lang/String;", params JValue[] args) =>
		Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (o.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (o.Handle), method, sig), args), JniHandleOwnership.TransferLocalRef)?.ToString ();

	/// <summary>
	/// Same lookup as JavaGetString, for a no-argument method returning int.
	/// </summary>
	public static int JavaGetInt (IJavaObject o, string method) => JNIEnv.CallIntMethod (o.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (o.Handle), method, "()I"));

	public static IList<Java.Lang.Object> JavaGetList (IJavaObject o, string method) =>
		JavaList<Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod (o.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (o.Handle), method, "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;

	/// <summary>
	/// Calls the one-argument text getter with a null CharacterStyle (IntPtr.Zero). It reuses
	/// JavaGetString, whose ToString turns the returned CharSequence into a string.
	/// </summary>
	public static string? JavaGetText (IJavaObject o, string method) => JavaGetString (o, method, "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;", new JValue (IntPtr.Zero));
}
