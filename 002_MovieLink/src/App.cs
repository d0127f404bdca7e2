/*
 * Holds app-wide settings as static fields (colors, fonts, store links, ad unit ids) together with
 * runtime state that other code fills in. The constructor picks a name for each platform and roots
 * navigation at LinkCollections. Lifecycle hooks broadcast the app state over MessagingCenter.
 */
using System;

using Xamarin.Forms;
using MovieLink.Views;

namespace MovieLink
{
	public class App : Application
	{
        /// <summary>
        /// Colors are six hex digits with no leading '#'.
        /// </summary>
        public static string AppMainColor = "4D394B";
        public static string AppHeaderColor = "E62117";
        public static string AppButtonColor = "E62117";
        public static string AppSeperateListColor = "f5f5f5";
        public static string AppName = "";
        public static string AppFontName = "Roboto-Regular";
        public static string AppHeaderFontName = "RobotoCondensed-Bold";
        public static string AppContactEmail = "support@mediaapp.example";
        public static string AndroidShareLink = "https://play.google.com/store/apps/details?id=com.example.mediaapp";
        public static string AndroidRateLink = "https://play.google.com/store/apps/details?id=com.example.mediaapp";
        public static string iOSShareLink = "https://itunes.apple.com/us/app/example-media-app/id0000000000?ls=1&mt=8";
        public static string iOSRateLink = "https://itunes.apple.com/us/app/example-media-app/id0000000000?ls=1&mt=8";

        public static string AndroidBottomAdmobId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        public static string AndroidFullScreenAdmobId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        public static string iOSBottomAdmobId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        public static string iOSFullScreenAdmobId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        public static int AdmobInterstitialIntervalShow = 120;

        public static Size ScreenSize;
        public static double ScaleFactor;
        public static bool iOSLessThanOrEqual7;
        public static string CurrentPage;

        public static bool IsFullScreenMode;
        /// <summary>
        /// Null until some code records when an interstitial was shown.
        /// </summary>
        public static DateTime? AdmobInterstitialLatestTimeShow;

        public App()
        {
            // AppName stays empty until App has been constructed.
            AppName = Device.OS == TargetPlatform.Android ? "mPlayer" : "RSS Media Player";
            // Wrapping the page in a NavigationPage lets later pages be pushed onto a stack.
            MainPage = new NavigationPage(new LinkCollections());
        }

        protected override void OnStart()
        {
            // Handle when your app starts
            MessagingCenter.Send<string>("Sleep", "OnAppStateStart");
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
            MessagingCenter.Send<string>("Sleep", "OnAppStateChanged");
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
            MessagingCenter.Send<string>("Resume", "OnAppStateChanged");
        }

        public static void OpenUpdateVersionLink()
        {
            // Uses the share link, not the rate link, for the platform's store page.
            Device.OpenUri(new Uri(Device.OS == TargetPlatform.Android ? App.AndroidShareLink : App.iOSShareLink));
        }
    }
}
