/*
 * Tests the rich page activity against a local HTTP server that is started for each test instance.
 * The constructor finds a free port by briefly binding a TcpListener to port 0. It then serves
 * /sale.html with a fixed body and answers 404 for every other path until Dispose closes the
 * listener. Page completes a task source from its load callbacks so that tests can await the
 * outcome with a ten-second limit, and it records the dialog button that was clicked.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using Com.Solnetra.Richpages;
using Xunit;
using AlertDialog = JavaSide.Android.App.AlertDialog;

namespace EltaTra.Tests;

public class RichPageTests : IDisposable
{
	// The page server: /sale.html is a page, anything else is not found.
	readonly HttpListener server = new ();
	readonly string root;

	public RichPageTests ()
	{
		var probe = new TcpListener (IPAddress.Loopback, 0);
		probe.Start ();
		root = $"http://127.0.0.1:{((IPEndPoint) probe.LocalEndpoint).Port}/";
		probe.Stop ();
		server.Prefixes.Add (root);
		server.Start ();
		// Serves requests on the thread pool in a loop that stops once the listener stops
		// listening; the task itself is not awaited.
		_ = Task.Run (async () => {
			while (server.IsListening) {
				var c = await server.GetContextAsync ();
				var page = c.Request.Url!.AbsolutePath == "/sale.html" ? Encoding.UTF8.GetBytes ("<h1>Sale</h1>") : null;
				c.Response.StatusCode = page == null ? 404 : 200;
				c.Response.OutputStream.Write (page ?? []);
				c.Response.Close ();
			}
		});
	}

	public void Dispose () => server.Close ();

	class Page : RichPageActivity
	{
		/// <summary>
		/// RunContinuationsAsynchronously keeps the awaiting test from running inline on the thread
		/// that calls the load callback.
		/// </summary>
		public readonly TaskCompletionSource<string> Loaded = new (TaskCreationOptions.RunContinuationsAsynchronously);
		/// <summary>
		/// int.MinValue means no button has been clicked yet.
		/// </summary>
		public int Clicked = int.MinValue;
		public override void OnPageLoadSuccess (byte [] p0, string p1)
		{
			base.OnPageLoadSuccess (p0, p1);
			Loaded.TrySetResult (Encoding.UTF8.GetString (p0) + " from " + p1);
		}
		public override void OnPageLoadFailed ()
		{
			base.OnPageLoadFailed ();
			Loaded.TrySetResult ("failed");
		}
		public override void OnClick (IDialogInterface p0, int p1)
		{
			// Records the button before base runs, because base closes the page for the positive
			// button.
			Clicked = p1;
			base.OnClick (p0, p1);
		}
	}

	[Fact]
	public async Task OnCreateLoadsThePageOfItsIntent ()
	{
		var page = new Page { Intent = new Intent ("android.intent.action.VIEW").SetData (Android.Net.Uri.Parse (root + "sale.html")) };
		// OnCreate takes the URL from the intent's data and starts the load.
		page.OnCreate (null);
		Assert.Equal ($"<h1>Sale</h1> from {root}sale.html", await page.Loaded.Task.WaitAsync (TimeSpan.FromSeconds (10)));
		Assert.False (page.IsFinishing);

		// The page's web view client, made on the Java side, is seen as the binding's HelloWebViewClient.
		IntPtr cls = JNIEnv.FindClass ("com/solnetra/richpages/RichPageActivity$HelloWebViewClient");
		Assert.IsType<RichPageActivity.HelloWebViewClient> (Java.Lang.Object.GetObject<WebViewClient> (JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "()V")), JniHandleOwnership.TransferLocalRef));
	}

	[Fact]
	public async Task AFailedLoadShowsADialogWhoseButtonClosesThePage ()
	{
		var page = new Page ();
		// Built directly with the page as its load listener, so the 404 reaches OnPageLoadFailed.
		var task = new RichPageActivity.GetPageTask (page, null!, root + "missing.html");
		task.SetOnPageLoadListener (page);
		task.Execute ();
		Assert.Equal ("failed", await page.Loaded.Task.WaitAsync (TimeSpan.FromSeconds (10)));
		// Pressing positive calls Page.OnClick, after which the page is finishing and no dialog is
		// showing.
		AlertDialog.Showing!.PressPositive ();
		Assert.Equal ((AlertDialog.ButtonPositive, true, null), (page.Clicked, page.IsFinishing, AlertDialog.Showing));
	}
}
