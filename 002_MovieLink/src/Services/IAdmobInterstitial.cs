/*
 * Shows an interstitial for an ad unit and reports shown, closed or failed-to-open through
 * separate commands.
 */
using System.Windows.Input;

namespace MovieLink.Services
{
	/// <summary>
	/// Interface For Show Admob Interstitial
	/// </summary>
	public interface IAdmobInterstitial
	{
		void Show (string adUnit, ICommand onAdShownCommand, ICommand onAdClosedCommand, ICommand onAdFailedToOpenCommand);
	}
}
