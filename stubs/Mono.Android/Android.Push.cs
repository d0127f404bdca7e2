// Stands in for the Android framework members that push, notification and rich page callers use (Bundle, Intent, Uri, Activity, Notification, AsyncTask): managed peers, members as called.
using Android.Runtime;
using JavaVm;
using J = JavaSide.Android;

namespace Android.OS
{
	public sealed partial class Bundle
	{
		public Bundle () : base (Jvm.Ref (new J.OS.Bundle ()), JniHandleOwnership.TransferLocalRef) { }
		J.OS.Bundle B => (J.OS.Bundle) Jvm.Deref (Handle)!;
		public void PutString (string? key, string? value) => B.PutString (key, value);
		public string? GetString (string? key) => B.GetString (key);
	}

	public abstract partial class AsyncTask
	{
		/// <summary>Runs the task: doInBackground on a worker thread, then onPostExecute with its result.</summary>
		public AsyncTask Execute (params Java.Lang.Object[]? @params)
		{
			var a = Jvm.NewArray ("Ljava/lang/Object;", (@params ?? []).Select (p => Jvm.Deref (p?.Handle ?? 0)).ToArray ());
			Jvm.Guard (() => Jvm.Call (Jvm.Deref (Handle)!, "execute", "([Ljava/lang/Object;)Landroid/os/AsyncTask;", a));
			return this;
		}
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public partial class Uri : Java.Lang.Object
	{
		public Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// A null string gives null in this stub, whereas Android's Uri.parse throws a
		/// NullPointerException for a null string.
		/// </summary>
		public static Uri? Parse (string? uriString) => uriString == null ? null : GetObject<Uri> (Jvm.Ref (new J.Net.Uri (uriString)), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Content
{
	public partial class Intent
	{
		public Intent (string? action) : base (Jvm.Ref (new J.Content.Intent { Action = action }), JniHandleOwnership.TransferLocalRef) { }
		J.Content.Intent I => (J.Content.Intent) Jvm.Deref (Handle)!;
		public string? Action => I.Action;
		public string? DataString => I.Data?.Value;
		public Intent SetData (Android.Net.Uri? data) { I.Data = (J.Net.Uri?) Jvm.Deref (data?.Handle ?? 0); return this; }
		public Intent PutExtra (string? name, string? value) { I.Extras.PutString (name, value); return this; }
		public string? GetStringExtra (string? name) => I.Extras.GetString (name);
	}
}

namespace Android.App
{
	public partial class Activity
	{
		J.App.Activity A => (J.App.Activity) Jvm.Deref (Handle)!;
		public virtual Android.Content.Intent? Intent {
			get => GetObject<Android.Content.Intent> (Jvm.Ref (A.Intent), JniHandleOwnership.TransferLocalRef);
			set => A.Intent = (J.Content.Intent?) Jvm.Deref (value?.Handle ?? 0);
		}
		public bool IsFinishing => A.IsFinishing ();
	}

	/// <summary>
	/// Holds only these six bits. Android's Notification also defines higher flags, such as
	/// ForegroundService (64), so casts in Flags carry those as unnamed values.
	/// </summary>
	[Flags]
	public enum NotificationFlags { ShowLights = 1, OngoingEvent = 2, Insistent = 4, OnlyAlertOnce = 8, AutoCancel = 16, NoClear = 32 }

	[Flags]
	public enum NotificationDefaults { All = -1, Sound = 1, Vibrate = 2, Lights = 4 }

	public partial class Notification
	{
		public Notification (int icon, string? tickerText, long when) : base (Jvm.Ref (new J.App.Notification { Icon = icon, TickerText = tickerText, When = when }), JniHandleOwnership.TransferLocalRef) { }
		J.App.Notification N => (J.App.Notification) Jvm.Deref (Handle)!;
		public int Icon => N.Icon;
		public string? TickerText => N.TickerText;
		public NotificationFlags Flags { get => (NotificationFlags) N.Flags; set => N.Flags = (int) value; }
		public NotificationDefaults Defaults { get => (NotificationDefaults) N.Defaults; set => N.Defaults = (int) value; }
		public int LedARGB => N.LedARGB;
		public Android.Net.Uri? Sound => GetObject<Android.Net.Uri> (Jvm.Ref (N.Sound), JniHandleOwnership.TransferLocalRef);
	}
}
