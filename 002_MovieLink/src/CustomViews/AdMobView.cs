using Xamarin.Forms;

namespace MovieLink.CustomViews
{
	/// <summary>
	/// Represent a view customization for displaying admob on app.
	/// </summary>
	public class AdMobView : View
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		public AdMobView()
		{
		}
	}
}
