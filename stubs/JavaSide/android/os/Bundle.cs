// Stands in for android.os.Bundle (string values by key) and android.os.AsyncTask (doInBackground on a worker thread, then onPostExecute with its result).
using JavaVm;

namespace JavaSide.Android.OS;

[JavaClass ("android/os/Bundle")]
public sealed class Bundle : JavaObject
{
	public Dictionary<string, string?> Map { get; } = new ();

	[Java ("putString", "(Ljava/lang/String;Ljava/lang/String;)V")] public void PutString (string? key, string? value) => Map [key ?? ""] = value;
	[Java ("getString", "(Ljava/lang/String;)Ljava/lang/String;")] public string? GetString (string? key) => Map.GetValueOrDefault (key ?? "");
	public override string ToJavaString () => "Bundle[{" + string.Join (", ", Map.Select (e => e.Key + "=" + e.Value)) + "}]";
}

[JavaClass ("android/os/AsyncTask", Abstract = true)]
public class AsyncTask : JavaObject
{
	[Java ("execute", "([Ljava/lang/Object;)Landroid/os/AsyncTask;")]
	public AsyncTask Execute (JArray? args)
	{
		Task.Run (() => {
			try {
				var result = Jvm.Call (this, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", args);
				// In this stub onPostExecute runs on the same worker thread, right after
				// doInBackground; Android runs it on the main thread.
				Jvm.Call (this, "onPostExecute", "(Ljava/lang/Object;)V", result);
			} catch (Exception e) {
				Console.Error.WriteLine ($"E/AndroidRuntime: FATAL EXCEPTION: AsyncTask: {e.Message}");
			}
		});
		return this;
	}

	[Java ("onPostExecute", "(Ljava/lang/Object;)V")] public virtual void OnPostExecute (JavaObject? result) { }
}
