// Stands in for the Android framework types that the binding names (Android.App, Android.Content, Android.OS, Android.Text.Style, Android.Webkit, Android.Bluetooth): managed peers, members as called.
using Android.Runtime;
using JavaVm;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected Context () { }
		public virtual string? PackageName => (Jvm.Guard (() => Jvm.Call (Jvm.Deref (Handle)!, "getPackageName", "()Ljava/lang/String;")) as JString)?.Value;
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	internal partial class ContextInvoker : Context
	{
		public ContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	public partial interface IDialogInterface : IJavaObject { }

	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	internal partial class IDialogInterfaceInvoker : Java.Lang.Object, IDialogInterface
	{
		public IDialogInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw = true)]
	public partial interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick (IDialogInterface dialog, int which);
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.Context
	{
		public Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The running application's context.</summary>
		public static Android.Content.Context Context =>
			GetObject<Android.Content.Context> (Jvm.Ref (Jvm.Guard (() => Jvm.Invoke (null, Jvm.FindClass ("android/app/ActivityThread"), "currentApplication", "()Landroid/app/Application;", [], false)) as JavaObject), JniHandleOwnership.TransferLocalRef)!;
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Content.Context
	{
		public Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// The body is empty here, whereas the generated Xamarin.Android default constructor
		/// creates the Java instance itself when no handle is set yet.
		/// </summary>
		public Activity () { }
	}

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object
	{
		public Notification (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		public Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public partial interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	public partial interface IParcelableCreator : IJavaObject { }

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal partial class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] native_parms);
	}
}

namespace Android.Text
{
	[Register ("android/text/Spanned", DoNotGenerateAcw = true)]
	public partial interface ISpanned : Java.Lang.ICharSequence { }
}

namespace Android.Text.Style
{
	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public abstract partial class CharacterStyle : Java.Lang.Object
	{
		protected CharacterStyle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected CharacterStyle () { }
	}

	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	internal partial class CharacterStyleInvoker : CharacterStyle
	{
		public CharacterStyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object
	{
		public WebViewClient (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Also empty, unlike the generated binding, whose default constructor creates the Java
		/// WebViewClient when the handle is still zero.
		/// </summary>
		public WebViewClient () { }
	}
}

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothDevice : Java.Lang.Object
	{
		public BluetoothDevice (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
