/*
 * Checks what the app shows at start: stored links listed upper-cased and the page analytics event
 * on Android, and the ad strip on iOS. It also starts the host in this test's own process and
 * checks that the update-version link opens the share link.
 */
using System;
using System.IO;
using MovieLink.Start;
using Xamarin.Forms;
using Xunit;

namespace MovieLink.Tests
{
	public class StartTests
	{
		[Fact]
		public void SavedLinksPageListsStoredLinksUpperCased()
		{
			using var phone = new Phone(Phone.Seed(("news feed", "http://127.0.0.1:1/feed"), ("Movies", "http://127.0.0.1:2/feed")));
			Assert.Contains("[analytics] page: MainPage - Link Collections", phone.Screen);
			Assert.Contains("[label] mPlayer", phone.Screen);
			Assert.Contains("[row] NEWS FEED", phone.Screen);
			Assert.Contains("[row] MOVIES", phone.Screen);
			Assert.Contains("[image] icon_add", phone.Screen);
		}

		[Fact]
		public void StartMessageAddsTheAdStripOnIOS()
		{
			using var phone = new Phone(ios: true);
			Assert.Contains("[label] RSS Media Player", phone.Screen);
			Assert.Contains("[ad strip]", phone.Screen);
		}

		[Fact]
		public void UpdateVersionLinkOpensTheShareLink()
		{
			var output = new StringWriter();
			// Console output is redirected before the host starts, so the [open] line can be read
			// back afterwards.
			Console.SetOut(output);
			SQLiteFile.Folder = Directory.CreateTempSubdirectory("movielink").FullName;
			PhoneHost.Host.Start(false, () =>
			{
				// The SQLite service is registered inside the factory, ahead of new App(), and
				// SQLiteFile.Folder has already pointed it at a fresh temp folder.
				DependencyService.Register<ISQLite, SQLiteFile>();
				return new App();
			});
			App.OpenUpdateVersionLink();
			Assert.Contains("[open] " + App.AndroidShareLink, output.ToString());
		}
	}
}
