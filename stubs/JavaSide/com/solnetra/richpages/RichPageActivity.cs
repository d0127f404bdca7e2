// Stands in for the SDK's rich page screen com.solnetra.richpages.RichPageActivity with its GetPageTask (downloads the page over HTTP) and HelloWebViewClient.
using JavaVm;
using JavaSide.Android.App;
using JavaSide.Android.OS;

namespace JavaSide.Com.Solnetra.Richpages;

[JavaClass ("com/solnetra/richpages/RichPageActivity", Super = "android/app/Activity", Interfaces = ["android/content/DialogInterface$OnClickListener"])]
public class RichPageActivity : Activity
{
	/// <summary>The page's address is the data of the intent that started the activity; a task loads it.</summary>
	[Java ("onCreate", "(Landroid/os/Bundle;)V")]
	public override void OnCreate (Bundle? savedInstanceState)
	{
		base.OnCreate (savedInstanceState);
		new GetPageTask { Listener = this, Url = Intent?.GetDataString () }.Execute (null);
	}

	/// <summary>Shows the page in a web view whose client keeps its links inside.</summary>
	[Java ("onPageLoadSuccess", "([BLjava/lang/String;)V")]
	public void OnPageLoadSuccess (JArray? data, string? url) => Client = new HelloWebViewClient ();

	[Java ("onPageLoadFailed", "()V")]
	public void OnPageLoadFailed () =>
		new AlertDialog { Title = "Error", Message = "The page could not be loaded.", PositiveButton = "OK", OnClickListener = this }.Show ();

	/// <summary>The error dialog's button closes the dialog and the page.</summary>
	[Java ("onClick", "(Landroid/content/DialogInterface;I)V")]
	public void OnClick (JavaObject? dialog, int which)
	{
		if (dialog != null)
			Jvm.Call (dialog, "dismiss", "()V");
		Finish ();
	}

	public HelloWebViewClient? Client { get; private set; }
}

[JavaClass ("com/solnetra/richpages/RichPageActivity$GetPageTask", Super = "android/os/AsyncTask")]
public sealed class GetPageTask : AsyncTask
{
	static readonly HttpClient http = new () { Timeout = TimeSpan.FromSeconds (30) };
	public JavaObject? Listener;
	public string? Url;
	byte[]? page;

	[Java ("<init>", "(Lcom/solnetra/richpages/RichPageActivity;Lcom/solnetra/richpages/RichPageActivity;Ljava/lang/String;)V")]
	public void Init (JavaObject? outer, JavaObject? listener, string? url) => (Listener, Url) = (listener, url);

	[Java ("setOnPageLoadListener", "(Lcom/solnetra/richpages/RichPageActivity;)V")] public void SetOnPageLoadListener (JavaObject? listener) => Listener = listener;

	// The bridges Java compiles for AsyncTask<Void, Void, Void>.
	[Java ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;")]
	public JavaObject? DoInBackground (JArray? args) =>
		(JavaObject?) Jvm.Call (this, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;", Jvm.NewArray ("Ljava/lang/Void;", new JavaObject? [args?.Data.Length ?? 0]));

	[Java ("onPostExecute", "(Ljava/lang/Object;)V")]
	public override void OnPostExecute (JavaObject? result) => Jvm.Call (this, "onPostExecute", "(Ljava/lang/Void;)V", result);

	/// <summary>Downloads the page; a failed request leaves no page.</summary>
	[Java ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;")]
	public JavaObject? Download (JArray? args)
	{
		try {
			using var r = http.GetAsync (Url).GetAwaiter ().GetResult ();
			page = r.IsSuccessStatusCode ? r.Content.ReadAsByteArrayAsync ().GetAwaiter ().GetResult () : null;
		} catch (Exception e) when (e is HttpRequestException or InvalidOperationException or TaskCanceledException or ArgumentException) {
			page = null;
		}
		return null;
	}

	[Java ("onPostExecute", "(Ljava/lang/Void;)V")]
	public void Done (JavaObject? result)
	{
		if (Listener == null)
			return;
		if (page != null)
			Jvm.Call (Listener, "onPageLoadSuccess", "([BLjava/lang/String;)V", Jvm.NewArray ("B", page), Url);
		else
			Jvm.Call (Listener, "onPageLoadFailed", "()V");
	}
}

[JavaClass ("com/solnetra/richpages/RichPageActivity$HelloWebViewClient", Super = "android/webkit/WebViewClient")]
public sealed class HelloWebViewClient : JavaObject
{
	/// <summary>A link opened in the page stays in its web view.</summary>
	[Java ("shouldOverrideUrlLoading", "(Landroid/webkit/WebView;Ljava/lang/String;)Z")] public bool ShouldOverrideUrlLoading (JavaObject? view, string? url) => true;
}
