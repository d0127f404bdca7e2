/*
 * Shares a title and link by e-mail or Facebook, or starts a contact e-mail.
 */
namespace MovieLink.Services
{
	public interface IShareService
	{
		void Email (string title, string url);
		void Facebook (string title, string url);
		void SendContactEmail();
	}
}
