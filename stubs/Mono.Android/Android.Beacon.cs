// Stands in for the Android framework members that the binding's beacon part and its callers use (Android.OS.Parcel, Parcelable creators, Android.Bluetooth): managed peers, members as called.
using Android.Runtime;
using JavaVm;

namespace Android.OS
{
	public sealed partial class Parcel
	{
		public static Parcel Obtain () =>
			GetObject<Parcel> (Jvm.Ref (Jvm.Guard (() => Jvm.Invoke (null, Jvm.FindClass ("android/os/Parcel"), "obtain", "()Landroid/os/Parcel;", [], false)) as JavaObject), JniHandleOwnership.TransferLocalRef)!;

		public int DataSize () => (int) Jvm.Guard (() => Jvm.Call (Jvm.Deref (Handle)!, "dataSize", "()I"))!;
		public void SetDataPosition (int pos) => Jvm.Guard (() => Jvm.Call (Jvm.Deref (Handle)!, "setDataPosition", "(I)V", pos));
	}

	public partial interface IParcelableCreator
	{
		/// <summary>
		/// Declares only CreateFromParcel here, whereas Android's Parcelable.Creator also declares
		/// newArray, which the Xamarin.Android binding exposes as NewArray.
		/// </summary>
		Java.Lang.Object? CreateFromParcel (Parcel? source);
	}

	internal partial class IParcelableCreatorInvoker
	{
		public Java.Lang.Object? CreateFromParcel (Parcel? source) =>
			GetObject<Java.Lang.Object> (Jvm.Ref (Jvm.Guard (() => Jvm.Call (Jvm.Deref (Handle)!, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", Jvm.Deref (source?.Handle ?? IntPtr.Zero))) as JavaObject), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothAdapter : Java.Lang.Object
	{
		public BluetoothAdapter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static BluetoothAdapter? DefaultAdapter =>
			GetObject<BluetoothAdapter> (Jvm.Ref (Jvm.Guard (() => Jvm.Invoke (null, Jvm.FindClass ("android/bluetooth/BluetoothAdapter"), "getDefaultAdapter", "()Landroid/bluetooth/BluetoothAdapter;", [], false)) as JavaObject), JniHandleOwnership.TransferLocalRef);

		public BluetoothDevice? GetRemoteDevice (string? address) =>
			GetObject<BluetoothDevice> (Jvm.Ref (Jvm.Guard (() => Jvm.Call (Jvm.Deref (Handle)!, "getRemoteDevice", "(Ljava/lang/String;)Landroid/bluetooth/BluetoothDevice;", address)) as JavaObject), JniHandleOwnership.TransferLocalRef);
	}
}
