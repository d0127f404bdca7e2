// Stands in for Google Play services' place autocomplete prediction object (AutocompletePrediction and AutocompletePrediction$Substring on the Java side).
using JavaVm;

namespace JavaSide.Com.Google.Android.Gms.Location.Places;

/// <summary>A prediction: the place id, its primary text (the place) and secondary text (where it is), its place types and the parts of the full text that matched the query.</summary>
[JavaClass ("com/google/android/gms/location/places/internal/AutocompletePredictionEntity", Interfaces = ["com/google/android/gms/location/places/AutocompletePrediction"])]
public sealed class AutocompletePredictionEntity : JavaObject
{
	string placeId = "", primary = "", secondary = "";
	JArrayList types = new (), matched = new ();

	[Java ("<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V")]
	public void Init (string placeId, string primary, string secondary, JArrayList? placeTypes, JArrayList? matchedSubstrings) =>
		(this.placeId, this.primary, this.secondary, types, matched) = (placeId, primary, secondary, placeTypes ?? new (), matchedSubstrings ?? new ());

	string Full => secondary.Length == 0 ? primary : primary + ", " + secondary;

	[Java ("getDescription", "()Ljava/lang/String;")] public string GetDescription () => Full;
	[Java ("getPlaceId", "()Ljava/lang/String;")] public string GetPlaceId () => placeId;
	[Java ("getPlaceTypes", "()Ljava/util/List;")] public JArrayList GetPlaceTypes () => types;
	[Java ("getMatchedSubstrings", "()Ljava/util/List;")] public JArrayList GetMatchedSubstrings () => matched;
	// The style only marks the matched parts on screen; the characters are the same.
	[Java ("getFullText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;")] public string GetFullText (JavaObject? style) => Full;
	[Java ("getPrimaryText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;")] public string GetPrimaryText (JavaObject? style) => primary;
	[Java ("getSecondaryText", "(Landroid/text/style/CharacterStyle;)Ljava/lang/CharSequence;")] public string GetSecondaryText (JavaObject? style) => secondary;
	[Java ("isDataValid", "()Z")] public bool IsDataValid () => true;
	// Already immutable, so it is its own frozen copy.
	[Java ("freeze", "()Ljava/lang/Object;")] public JavaObject Freeze () => this;
}

[JavaClass ("com/google/android/gms/location/places/internal/AutocompletePredictionEntity$SubstringEntity", Interfaces = ["com/google/android/gms/location/places/AutocompletePrediction$Substring"])]
public sealed class SubstringEntity : JavaObject
{
	int offset, length;
	[Java ("<init>", "(II)V")] public void Init (int offset, int length) => (this.offset, this.length) = (offset, length);
	[Java ("getOffset", "()I")] public int GetOffset () => offset;
	[Java ("getLength", "()I")] public int GetLength () => length;
	public override string ToJavaString () => $"{offset}+{length}";
}
