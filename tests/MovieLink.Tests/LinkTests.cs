/*
 * Drives the saved-links page, the add page and App info through a separate app process, then
 * checks the screen text. It also reads the movielink database in the phone's data folder to
 * confirm what was stored or removed.
 */
using System.Linq;
using MovieLink.Services;
using Xunit;

namespace MovieLink.Tests
{
	public class LinkTests
	{
		/// <summary>
		/// Opens its own connection to the data folder's database and reads every RssLink row. The
		/// using statement closes that connection before the test goes on.
		/// </summary>
		static RssLink[] Stored(string data)
		{
			using var db = Phone.Database(data);
			return db.Table<RssLink>().ToArray();
		}

		[Fact]
		public void AddedLinkIsStoredUpperCasedWithHttpAndSurvivesRestart()
		{
			string data;
			using (var phone = new Phone())
			{
				data = phone.Data;
				phone.Do("tap", "icon_add");
				Assert.Contains("== AddVideoView ==", phone.Screen);
				phone.Do("type", "[entry] Name", "my movies");
				phone.Do("type", "[entry] Link", "127.0.0.1:9/feed");
				phone.Do("tap", "SAVE");
				Assert.Contains("[row] MY MOVIES", phone.Screen);
				Assert.Contains("[image] icon_add", phone.Screen);
			}
			var link = Assert.Single(Stored(data));
			Assert.Equal(("MY MOVIES", "http://127.0.0.1:9/feed"), (link.Name, link.Link));
			// A new Phone on the same folder restarts the app, and the row comes back from the
			// database.
			using (var phone = new Phone(data))
				Assert.Contains("[row] MY MOVIES", phone.Screen);
		}

		[Fact]
		public void EmptyFieldAlertsAndSavesNothing()
		{
			using var phone = new Phone();
			phone.Do("tap", "icon_add");
			phone.Do("type", "[entry] Name", "only a name");
			phone.Do("tap", "SAVE");
			Assert.Contains("[alert] mPlayer: Please input all fields.", phone.Screen);
			phone.Do("answer OK");
			Assert.Contains("== AddVideoView ==", phone.Screen);
			phone.Do("back");
			// Leaving the add page after the alert shows an empty list, and the database holds no
			// rows.
			Assert.Contains("[list] rows 0-0 of 0", phone.Screen);
			Assert.Empty(Stored(phone.Data));
		}

		[Fact]
		public void DeleteAsksFirstAndRemovesRowAndRecord()
		{
			using var phone = new Phone(Phone.Seed(("first", "http://127.0.0.1:1/feed"), ("second", "http://127.0.0.1:2/feed")));
			// Find takes the first line that holds the text, so this taps the trash on the FIRST
			// row. Answering Không keeps both records, and Xóa removes only that one.
			phone.Do("tap", "icon_trash");
			Assert.Contains("[alert] mPlayer: Bạn có chắc muốn xóa link này?  <Xóa> <Không>", phone.Screen);
			phone.Do("answer Không");
			Assert.Contains("[row] FIRST", phone.Screen);
			Assert.Equal(2, Stored(phone.Data).Length);
			phone.Do("tap", "icon_trash");
			phone.Do("answer Xóa");
			Assert.DoesNotContain("[row] FIRST", phone.Screen);
			Assert.Equal("second", Assert.Single(Stored(phone.Data)).Name);
		}

		[Fact]
		public void LinkAddedThenDeletedLeavesNoRecord()
		{
			using var phone = new Phone();
			phone.Do("tap", "icon_add");
			phone.Do("type", "[entry] Name", "brief");
			phone.Do("type", "[entry] Link", "http://127.0.0.1:9/feed");
			phone.Do("tap", "SAVE");
			phone.Do("tap", "icon_trash");
			phone.Do("answer Xóa");
			Assert.Empty(Stored(phone.Data));
		}

		[Fact]
		public void AppInfoSharesRatesAndMails()
		{
			using var phone = new Phone();
			phone.Do("tap", "icon_info");
			Assert.Contains("== AppInfoView ==", phone.Screen);
			phone.Do("tap", "Share App");
			Assert.Contains("[sheet] : <Facebook> <Email> <Cancel>", phone.Screen);
			// Android's share link is expected even though this host runs as Android. Cancel
			// prints no share line.
			Assert.Contains("[share] facebook: mPlayer " + App.AndroidShareLink, phone.Do("answer Facebook"));
			phone.Do("tap", "Share App");
			Assert.Contains("[share] email: mPlayer " + App.AndroidShareLink, phone.Do("answer Email"));
			phone.Do("tap", "Share App");
			Assert.DoesNotContain("[share]", phone.Do("answer Cancel"));
			Assert.Contains("[open] " + App.AndroidRateLink, phone.Do("tap", "Rate App"));
			Assert.Contains("[mail] to " + App.AppContactEmail, phone.Do("tap", "Email Us"));
		}
	}
}
