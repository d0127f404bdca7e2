/*
 * Binds an in-app event that the Java side delivers to an IInAppEventListener. Only the Java side
 * makes one, so the binding wraps existing instances.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Inapp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.inapp']/class[@name='InAppEvent']"
	[global::Android.Runtime.Register ("com/solnetra/inapp/InAppEvent", DoNotGenerateAcw=true)]
	public partial class InAppEvent : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/inapp/InAppEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InAppEvent); }
		}

		protected InAppEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
