/*
 * Turns Java push-listener callbacks into .NET events. The constructor creates the Java peer
 * registered under the mono/com/solnetra/fragment name, and Java code then calls the DoOn* methods.
 * Each of those methods raises the matching handler field, passing the sender given at
 * construction and an args object that wraps the single string. The handlers are plain delegate
 * fields, so an owner combines and removes them directly, and __IsEmpty reports when none of them
 * is set.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Solnetra;


namespace Com.Solnetra.Fragment {
	[Register ("mono/com/solnetra/fragment/PushEventListenerImplementor")]
	internal sealed class IPushEventListenerImplementor : Java.Lang.Object, IPushEventListener {
        /// <summary>
        /// A null field means no subscriber, and the matching DoOn* call then does nothing.
        /// </summary>
        public System.EventHandler<DoOnMessageReceiveEventArgs> DoOnMessageReceiveHandler;
        public System.EventHandler<DoOnRegisteredEventArgs> DoOnRegisteredHandler;
        public System.EventHandler<DoOnRegisteredErrorEventArgs> DoOnRegisteredErrorHandler;
        public System.EventHandler<DoOnUnregisteredEventArgs> DoOnUnregisteredHandler;
        public System.EventHandler<DoOnUnregisteredErrorEventArgs> DoOnUnregisteredErrorHandler;

        /// <summary>
        /// This is passed as the sender to every handler in place of the listener itself.
        /// </summary>
        private object sender;

		/// <summary>
		/// The Java peer is built in two steps: the instance is started here, and its no-argument
		/// constructor runs in FinishCreateInstance.
		/// </summary>
		public IPushEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solnetra/fragment/PushEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
                {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(base.Handle, "()V");
            this.sender = sender;
        }

		public void DoOnMessageReceive (string p0)
		{
            // The field is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot cause a NullReferenceException.
            var handler = DoOnMessageReceiveHandler;
            if (handler != null)
                handler(this.sender, new DoOnMessageReceiveEventArgs(p0));
		}

		public void DoOnRegistered (string p0)
		{
            var handler = DoOnRegisteredHandler;
            if (handler != null)
                handler(this.sender, new DoOnRegisteredEventArgs(p0));
		}

		public void DoOnRegisteredError (string p0)
		{
            var handler = DoOnRegisteredErrorHandler;
            if (handler != null)
                handler(this.sender, new DoOnRegisteredErrorEventArgs(p0));
		}

		public void DoOnUnregistered (string p0)
		{
            var handler = DoOnUnregisteredHandler;
            if (handler != null)
                handler(this.sender, new DoOnUnregisteredEventArgs(p0));
		}

		public void DoOnUnregisteredError (string p0)
		{
            var handler = DoOnUnregisteredErrorHandler;
            if (handler != null)
                handler(this.sender, new DoOnUnregisteredErrorEventArgs(p0));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (IPushEventListenerImplementor value)
		{
			return value.DoOnMessageReceiveHandler == null && value.DoOnRegisteredHandler == null && value.DoOnRegisteredErrorHandler == null && value.DoOnUnregisteredHandler == null && value.DoOnUnregisteredErrorHandler == null;
		}
	}
}
