using System;
using Xamarin.Forms;


namespace MovieLink
{
    
    //Structure for the categories to use in the app. Dont modify them after publishing your app. 
    //This will cause the GA analytics report to show wrong values.
    public struct GAEventCategory
    {
        /// <summary>
        /// Each getter returns a constant and its setter discards the value, so assigning a
        /// category has no effect.
        /// </summary>
        public static string Category1
        {
            get { return "Category1"; }
            set { ;}
        }
        public static string Category2
        {
            get { return "Category2"; }
            set { ;}
        }
        public static string Category3
        {
            get { return "Category3"; }
            set { ;}
        }

    }
    
    /// <summary>
    /// Static helpers that forward tracking calls to the platform's IGAService implementation.
    /// </summary>
    public class GASConnect
    {
    
        /// <summary>
        /// Shortcut method for sending screens
        /// </summary>
        /// <param name="PageNameToTrack">Page name to track.</param>
        public static void Track_App_Page(string PageNameToTrack)
        {
            // GlobalInstance makes every call reuse one shared service object, so tracker state
            // persists between calls; if no platform registers IGAService, Get returns null and
            // this call throws.
            Xamarin.Forms.DependencyService.Get<IGAService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance).Track_App_Page(PageNameToTrack);
        }

        /// <summary>
        /// //Shortcut method for sending events. For exampe to track for eventclick you could pass Track_App_Event("Action","Link Clicked");
        /// </summary>
        /// <param name="GAEventCategory">Event category. Use the struct categories created above or any other string you like.</param>
        /// <param name="EventToTrack">Event to track.</param>
        public static void Track_App_Event(string GAEventCategory, string EventToTrack)
        {
            // The category is passed on unchanged, so any string is accepted, not only the
            // GAEventCategory values.
            Xamarin.Forms.DependencyService.Get<IGAService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance).Track_App_Event(GAEventCategory, EventToTrack);
        }

        /// <summary>
        /// /Shortcut method for sending exceptions.
        /// </summary>
        /// <param name="ExceptionMessageToTrack">String with the exception message to track.</param>
        /// <param name="isFatalException">If set to <c>true</c> then is a fatal exception.</param>
        public static void Track_App_Exception(string ExceptionMessageToTrack, bool isFatalException)
        {
            // The message is sent as a string, so stack traces appear only if the caller includes
            // them.
            Xamarin.Forms.DependencyService.Get<IGAService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance).Track_App_Exception(ExceptionMessageToTrack, isFatalException);

        }

    }
}
