/*
 * Analytics contract that tracks page views, categorized events and exceptions flagged as fatal or
 * not.
 */
namespace MovieLink
{
	public interface IGAService
	{
		void Track_App_Page(string PageNameToTrack);
		void Track_App_Event(string GAEventCategory, string EventToTrack);
		void Track_App_Exception(string ExceptionMessageToTrack, bool isFatalException);
	}
}
