// Stands in for android.content.Intent (action, data URI, string extras) and android.net.Uri (the URI's text).
using JavaVm;
using JavaSide.Android.OS;

namespace JavaSide.Android.Content
{
	[JavaClass ("android/content/Intent")]
	public sealed class Intent : JavaObject
	{
		public string? Action { get; set; }
		public Net.Uri? Data { get; set; }
		public Bundle Extras { get; } = new ();

		[Java ("<init>", "(Ljava/lang/String;)V")] public void Init (string? action) => Action = action;
		[Java ("getAction", "()Ljava/lang/String;")] public string? GetAction () => Action;
		[Java ("getDataString", "()Ljava/lang/String;")] public string? GetDataString () => Data?.Value;
		[Java ("getStringExtra", "(Ljava/lang/String;)Ljava/lang/String;")] public string? GetStringExtra (string? name) => Extras.GetString (name);

		[Java ("putExtras", "(Landroid/os/Bundle;)Landroid/content/Intent;")]
		public Intent PutExtras (Bundle extras)
		{
			foreach (var e in extras.Map)
				Extras.Map [e.Key] = e.Value;
			return this;
		}
	}
}

namespace JavaSide.Android.Net
{
	[JavaClass ("android/net/Uri")]
	public sealed class Uri (string value) : JavaObject
	{
		public Uri () : this ("") { }
		public string Value { get; } = value;
		/// <summary>
		/// A null string gives a Uri with null text in this stub, where Android's Uri.parse throws
		/// a NullPointerException.
		/// </summary>
		[Java ("parse", "(Ljava/lang/String;)Landroid/net/Uri;")] public static Uri Parse (string value) => new (value);
		public override string ToJavaString () => Value;
	}
}
