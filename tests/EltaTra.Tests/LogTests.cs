/*
 * Tests the SDK logger by swapping Console.Out for a string writer and comparing the exact text.
 * The first test sends every level through each of its four overloads while building the expected
 * output alongside. The other tests check per-tag thresholds set through log.tag environment
 * variables, and the lookups of the Level enum.
 */
using Com.Solnetra.Internal.Utils;
using Xunit;

// The SDK log prints to standard output, which these tests capture.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace EltaTra.Tests;

public class LogTests
{
	/// <summary>
	/// Restores the previous writer in finally, so an action that throws doesn't leave output
	/// redirected; the "\n" NewLine keeps the expected strings the same on any platform.
	/// </summary>
	static string Capture (Action act)
	{
		var old = Console.Out;
		var w = new StringWriter { NewLine = "\n" };
		Console.SetOut (w);
		try { act (); } finally { Console.SetOut (old); }
		return w.ToString ();
	}

	[Fact]
	public void EveryLevelPrintsItsMessagesWithTagAndThrowable ()
	{
		// Setting Job's threshold to INTERNAL lets tagged messages print at every level, including
		// the INTERNAL, NOISE and DEBUG levels that are hidden without a tag.
		Environment.SetEnvironmentVariable ("log.tag.Job", "INTERNAL");
		Log.Init (Android.App.Application.Context);
		// Each tuple binds one level to four overloads: message only; tag and message; tag,
		// message and throwable; message and throwable.
		var levels = new (string Name, Action<string> One, Action<string, string> Two, Action<string, string, Java.Lang.Throwable> Three, Action<string, Java.Lang.Throwable> WithThrowable) [] {
			("INTERNAL", Log.Internal, Log.Internal, Log.Internal, Log.Internal), ("NOISE", Log.Noise, Log.Noise, Log.Noise, Log.Noise),
			("DEBUG", Log.Debug, Log.Debug, Log.Debug, Log.Debug), ("INFO", Log.Info, Log.Info, Log.Info, Log.Info),
			("WARN", Log.Warn, Log.Warn, Log.Warn, Log.Warn), ("ERROR", Log.Error, Log.Error, Log.Error, Log.Error),
			("FATAL", Log.Fatal, Log.Fatal, Log.Fatal, Log.Fatal),
		};
		var why = new Java.Lang.Exception ("why");
		var app = Android.App.Application.Context.PackageName;
		var expected = "";
		var output = Capture (() => {
			foreach (var l in levels) {
				l.One ("one");
				l.Two ("Job", "two");
				l.Three ("Job", "three", why);
				l.WithThrowable ("four", why);
				// Messages without a tag carry the application's package name, which logs from INFO up.
				var shown = l.Name is not ("INTERNAL" or "NOISE" or "DEBUG");
				// For DEBUG, shown is false, so only the two Job lines are added; a throwable is
				// printed on its own line after its message.
				expected += (shown ? $"{l.Name}/{app}: one\n" : "") + $"{l.Name}/Job: two\n{l.Name}/Job: three\njava.lang.Exception: why\n"
					+ (shown ? $"{l.Name}/{app}: four\njava.lang.Exception: why\n" : "");
			}
			// Logged at ERROR under the package name, as the final expected line shows.
			Log.Exception (new Java.Lang.RuntimeException ("boom"));
		});
		Assert.Equal (expected + $"ERROR/{app}: boom\njava.lang.RuntimeException: boom\n", output);
	}

	[Fact]
	public void IsLoggableRefusesLevelsBelowTheTagsThreshold ()
	{
		// "Quiet" has no log.tag variable, so Verbose is refused and Assert is accepted.
		Assert.False (Log.IsLoggable ("Quiet", Log.Verbose));
		Assert.True (Log.IsLoggable ("Quiet", Log.Assert));
		Environment.SetEnvironmentVariable ("log.tag.Strict", "ERROR");
		// With Strict set to ERROR, the Warn call is dropped, and Debug on Quiet is dropped too,
		// so only the ERROR line remains.
		Assert.Equal ("ERROR/Strict: shown\n", Capture (() => { Log.Warn ("Strict", "hidden"); Log.Error ("Strict", "shown"); Log.Debug ("Quiet", "hidden"); }));
	}

	[Fact]
	public void LevelConstantsValueOfAndValues ()
	{
		Assert.Equal (["INTERNAL", "NOISE", "DEBUG", "INFO", "WARN", "ERROR", "FATAL", "NONE"], Log.Level.Values ()!.Select (l => l.Name ()));
		Assert.Same (Log.Level.Warn, Log.Level.ValueOf ("WARN"));
		Assert.Equal ("FATAL", Log.Level.Fatal!.ToString ());
	}

	[Fact]
	public void ValueOfAnUnknownNameThrowsTheJavaException ()
	{
		var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => Log.Level.ValueOf ("LOUD"));
		// The Java exception surfaces as its bound C# type with Java's message unchanged.
		Assert.Equal ("No enum constant com.solnetra.internal.utils.Log.Level.LOUD", e.Message);
	}
}
