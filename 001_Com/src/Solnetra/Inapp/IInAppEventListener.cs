/*
 * Binds the listener that hears in-app events: a new deploy event and a new in-app event. Its invoker
 * is IInAppEventListenerInvoker, beside this file.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Inapp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.inapp']/interface[@name='InAppEventListener']"
	[Register ("com/solnetra/inapp/InAppEventListener", DoNotGenerateAcw=true)]
	public partial interface IInAppEventListener : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inapp']/interface[@name='InAppEventListener']/method[@name='onNewDeployEvent' and count(parameter)=1]"
		[global::Android.Runtime.Register ("onNewDeployEvent", "(Lcom/solnetra/inapp/AbsInAppDeployEvent;)V", "GetOnNewDeployEvent_Lcom_solnetra_inapp_AbsInAppDeployEvent_Handler:Com.Solnetra.Inapp.IInAppEventListenerInvoker, EltaTra")]
		void OnNewDeployEvent (global::Com.Solnetra.Inapp.AbsInAppDeployEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inapp']/interface[@name='InAppEventListener']/method[@name='onNewInAppEvent' and count(parameter)=1]"
		[global::Android.Runtime.Register ("onNewInAppEvent", "(Lcom/solnetra/inapp/InAppEvent;)V", "GetOnNewInAppEvent_Lcom_solnetra_inapp_InAppEvent_Handler:Com.Solnetra.Inapp.IInAppEventListenerInvoker, EltaTra")]
		void OnNewInAppEvent (global::Com.Solnetra.Inapp.InAppEvent p0);
	}

}
