// Stand-ins for the phone's analytics, share and interstitial ad services: each prints what it was
// asked to do; the ad is shown, then closed, at once. On Android the ad is an activity of its own,
// so the app sleeps behind it and resumes before the ad reports that it closed.
using System;
using System.Windows.Input;
using MovieLink;
using MovieLink.Services;
using Xamarin.Forms;

namespace PhoneHost
{
	public class Analytics : IGAService
	{
		public void Track_App_Page(string PageNameToTrack) => Console.WriteLine("[analytics] page: " + PageNameToTrack);
		public void Track_App_Event(string GAEventCategory, string EventToTrack) => Console.WriteLine($"[analytics] event: {GAEventCategory}/{EventToTrack}");
		public void Track_App_Exception(string ExceptionMessageToTrack, bool isFatalException) => Console.WriteLine($"[analytics] exception{(isFatalException ? " (fatal)" : "")}: {ExceptionMessageToTrack}");
	}

	public class Share : IShareService
	{
		public void Email(string title, string url) => Console.WriteLine($"[share] email: {title} {url}");
		public void Facebook(string title, string url) => Console.WriteLine($"[share] facebook: {title} {url}");
		public void SendContactEmail() => Console.WriteLine("[mail] to " + App.AppContactEmail);
	}

	public class Interstitial : IAdmobInterstitial
	{
		public void Show(string adUnit, ICommand onAdShownCommand, ICommand onAdClosedCommand, ICommand onAdFailedToOpenCommand)
		{
			Console.WriteLine("[ad] interstitial shown: " + adUnit);
			onAdShownCommand.Execute(null);
			if (Device.RuntimePlatform == Device.Android)
			{
				Application.Current.SendSleep();
				Application.Current.SendResume();
			}
			Console.WriteLine("[ad] interstitial closed");
			onAdClosedCommand.Execute(null);
		}
	}
}
