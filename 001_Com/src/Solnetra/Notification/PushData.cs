/*
 * Binds the data of one push message (its title, message and sound), read from the extras Bundle the message arrived with. The
 * notification factory receives it in Notify and hands it to its callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Notification
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.notification']/class[@name='PushData']"
	[global::Android.Runtime.Register ("com/solnetra/notification/PushData", DoNotGenerateAcw=true)]
	public partial class PushData : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached value after that,
		/// so every ID lookup below shares one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/notification/PushData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushData); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one the runtime hands over; no Java
		/// constructor runs.
		/// </summary>
		protected PushData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, since a constructor ID belongs to the class and not to any instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Bundle_;
		[Register (".ctor", "(Landroid/os/Bundle;)V", "")]
		public unsafe PushData (global::Android.OS.Bundle p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created the object and is activating this peer, so no
			// second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass has its own Java class, found from GetType(), and must be created
			// through it so Java calls reach its overrides; only the exact type uses the cached ID
			// below.
			if (GetType () != typeof (PushData)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Bundle;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Bundle;)V", __args);
				return;
			}

			if (id_ctor_Landroid_os_Bundle_ == IntPtr.Zero)
				id_ctor_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Bundle;)V");
			// TransferLocalRef hands the new local reference to SetHandle, so it is not deleted
			// here.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Bundle_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Bundle_, __args);
		}

		static IntPtr id_getTitle;
		public unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='PushData']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// Each read calls into Java again; nothing is cached on the managed side.
				// GetString takes over the local reference and turns a null Java string into null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMessage;
		public unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='PushData']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				// Same path as Title: one Java call per read, the result converted and the local
				// reference released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSound;
		public unsafe string Sound {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.notification']/class[@name='PushData']/method[@name='getSound' and count(parameter)=0]"
			[Register ("getSound", "()Ljava/lang/String;", "")]
			get {
				if (id_getSound == IntPtr.Zero)
					id_getSound = JNIEnv.GetMethodID (class_ref, "getSound", "()Ljava/lang/String;");
				// Sound is read the same way, so it is null whenever the Java getter returns null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSound), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
