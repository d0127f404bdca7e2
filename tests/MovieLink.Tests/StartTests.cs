using System.IO;
using SQLite;
using MovieLink.Services;
using Xunit;

namespace MovieLink.Tests
{
	public class StartTests
	{
		[Fact]
		public void SavedLinksPageListsStoredLinksUpperCased()
		{
			var data = Directory.CreateTempSubdirectory("movielink").FullName;
			using (var db = new SQLiteConnection(Path.Combine(data, "movielink.db3")))
			{
				db.CreateTable<RssLink>();
				db.Insert(new RssLink { Name = "news feed", Link = "http://127.0.0.1:1/feed" });
				db.Insert(new RssLink { Name = "Movies", Link = "http://127.0.0.1:2/feed" });
			}
			using var phone = new Phone(data);
			Assert.Contains("[label] mPlayer", phone.Screen);
			Assert.Contains("[row] NEWS FEED", phone.Screen);
			Assert.Contains("[row] MOVIES", phone.Screen);
			Assert.Contains("[image] icon_add", phone.Screen);
		}
	}
}
