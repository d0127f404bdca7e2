// Stands in for Xamarin.Android's Java.Lang, Java.IO and Java.Interop peer types (managed wrappers of Java objects).
using Android.Runtime;
using JavaVm;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject
	{
		IntPtr handle;
		static IntPtr class_handle;

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref class_handle);
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Makes the Java object of this type (a generated class for a managed subclass).</summary>
		public Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		protected internal void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Peers.Take (value, transfer, this);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) => Peers.Release (ref handle, this);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, transfer, typeof (T));

		/// <summary>The managed peer of a Java object: the one it has, else a new wrapper of the best bound type (an Invoker for an interface or abstract type).</summary>
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			var o = Jvm.Deref (handle);
			if (o == null)
				return null;
			if (o.Peer != null && target.IsInstanceOfType (o.Peer)) {
				JNIEnv.Release (handle, transfer);
				return o.Peer;
			}
			var type = Jvm.PeerType (o.Class, target);
			return Activator.CreateInstance (type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
				null, [handle, transfer], null);
		}

		public override string? ToString () => handle == IntPtr.Zero ? base.ToString () : Jvm.Guard (() => Jvm.Call (Jvm.Deref (handle)!, "toString", "()Ljava/lang/String;") as JString)?.Value;
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;
		public IntPtr Handle => handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);
		public Throwable () : this ((string?) null) { }

		/// <summary>Makes the Java throwable of this type with the message.</summary>
		public unsafe Throwable (string? message) : base (message)
		{
			IntPtr s = JNIEnv.NewString (message);
			try {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (s)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (handle, "(Ljava/lang/String;)V", new JValue (s));
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}

		protected internal void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Peers.Take (value, transfer, this);
		public void Dispose () => Dispose (true);
		protected virtual void Dispose (bool disposing) => Peers.Release (ref handle, this);

		JThrowable? Java => Jvm.Deref (handle) as JThrowable;
		public override string Message => Java?.Message ?? base.Message;
		public override string ToString () => Java?.ToJavaString () ?? base.ToString ();
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Exception () { }
		public Exception (string? message) : base (message) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public RuntimeException (string? message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public IllegalArgumentException (string? message) : base (message) { }
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	public partial interface ICharSequence : IJavaObject { }

	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	public partial interface IComparable : IJavaObject
	{
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler:Java.Lang.IComparableInvoker, Mono.Android")]
		int CompareTo (Object? o);
	}

	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	internal class IComparableInvoker : Object, IComparable
	{
		public IComparableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int CompareTo (Object? o) => (int) Jvm.Guard (() => Jvm.Call (Jvm.Deref (Handle)!, "compareTo", "(Ljava/lang/Object;)I", Jvm.Deref (o?.Handle ?? 0)))!;
		static Delegate GetCompareTo_Ljava_lang_Object_Handler () => (Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo;
		static int n_CompareTo (IntPtr env, IntPtr self, IntPtr other) =>
			GetObject<IComparable> (self, JniHandleOwnership.DoNotTransfer)!.CompareTo (GetObject<Object> (other, JniHandleOwnership.DoNotTransfer));
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence
	{
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object, IComparable
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		JEnum E => (JEnum) Jvm.Deref (Handle)!;
		public string Name () => E.Name;
		public int Ordinal () => E.Ordinal;
		/// <summary>
		/// This stub compares the managed ordinals without calling Java's compareTo. A null
		/// argument gives NullReferenceException and a peer that is not an Enum gives
		/// InvalidCastException, where java.lang.Enum would throw NullPointerException or
		/// ClassCastException. Constants of two different enum classes are compared by ordinal here
		/// rather than rejected.
		/// </summary>
		public int CompareTo (Object? o) => Ordinal () - ((Enum) o!).Ordinal ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Integer (int value) : base (Jvm.Ref (new JInteger (value)), JniHandleOwnership.TransferLocalRef) { }
		public int IntValue () => ((JInteger) Jvm.Deref (Handle)!).Value;
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Object
	{
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Double (double value) : base (Jvm.Ref (new JDouble (value)), JniHandleOwnership.TransferLocalRef) { }
		public double DoubleValue () => ((JDouble) Jvm.Deref (Handle)!).Value;
	}

	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed partial class Void : Object
	{
		public Void (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public partial interface ISerializable : IJavaObject { }
}

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		/// <summary>The same Java object seen as another bound type (checked against its Java class).</summary>
		public static T? JavaCast<T> (this IJavaObject? instance) where T : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is T t)
				return t;
			var want = Jvm.ClassFor (typeof (T));
			if (!Jvm.Deref (instance.Handle)!.Class.IsAssignableTo (want))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (instance.Handle)}' to type '{want.DottedName}'.");
			return Java.Lang.Object.GetObject<T> (instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
