/*
 * Runs the Android player page against a local feed. Open seeds one saved link, then walks from
 * the saved-links page through the Action category to a video. The tests then check the player
 * line, the server and episode pickers, failed and empty sources, the ends of the episode list,
 * moving on when an episode ends, the panel and full screen, and sleep and resume. The media paths
 * in the assertions follow the server and episode chosen. For example, Server 2's Episode 1 is
 * a02-1-0.
 */
using Stubs;
using Xunit;

namespace MovieLink.Tests
{
	/// <summary>The Android player page (the host's default platform).</summary>
	public class PlayerTests
	{
		/// <summary>Opens a video of the Action category from the saved-links page.</summary>
		internal static Phone Open(FeedServer feed, string video, bool ios = false, string env = null)
		{
			// The seeded name is stored as typed, but the page lists it upper-cased, so the next
			// tap looks for MY FEED.
			var phone = new Phone(Phone.Seed(("my feed", feed.FeedUrl)), ios, env);
			phone.Do("tap", "[row] MY FEED");
			phone.Do("tap", "[row] Action");
			// Scrolls until the video's title is on the screen. Each pass scrolls to the number of
			// the first row view plus four.
			while (!phone.Screen.Contains(video))
				phone.Do("scroll " + (phone.Find("[row]") + 4));
			phone.Do("tap", video);
			return phone;
		}

		[Fact]
		public void VideoLoadsItsLastEpisodePausedAndPlayShowsTheInterstitial()
		{
			using var feed = FeedServer.Start(0);
			using var phone = Open(feed, "Wild River");
			// A video opens on its last episode, paused at zero. Here that is Episode 3 of three
			// on the first server, which is a02-0-2.
			Assert.Contains($"[player] PAUSE 00:00/01:30 http://127.0.0.1:{feed.Port}/media/a02-0-2.mp4", phone.Screen);
			Assert.Contains("[picker] Episode: Episode 1 | Episode 2 | *Episode 3*", phone.Screen);
			var output = phone.Do("tap", "icon_play");
			Assert.Contains("[ad] interstitial shown", output);
			Assert.Contains("[ad] interstitial closed", output);
			// When the interstitial closes, the play icon is no longer on the screen, and five
			// seconds later the player shows 00:05.
			Assert.DoesNotContain("icon_play", phone.Screen);
			phone.Do("wait 5");
			Assert.Contains("[player] PLAY 00:05/01:30", phone.Screen);
		}

		[Fact]
		public void PickersLoadTheChosenServerAndEpisode()
		{
			using var feed = FeedServer.Start(0);
			using var phone = Open(feed, "Wild River");
			phone.Do("pick", "[picker] Server", "Server 2");
			Assert.Contains("[picker] Episode: Episode 1 | *Episode 2*", phone.Screen);
			Assert.Contains("/media/a02-1-1.mp4", phone.Screen);
			phone.Do("pick", "[picker] Episode", "Episode 1");
			Assert.Contains("[player] PAUSE 00:00/01:30 http://127.0.0.1:" + feed.Port + "/media/a02-1-0.mp4", phone.Screen);
		}

		[Fact]
		public void FailedLinkAlertsAndBlogspotGivesNoSource()
		{
			using var feed = FeedServer.Start(0);
			using (var phone = Open(feed, "Sand Storm"))
			{
				phone.Do("pick", "[picker] Server", "Server 2");
				// For Sand Storm, Server 2's link fails and raises the alert, while the player
				// keeps the a05-0-3 source already loaded.
				Assert.Contains("[alert] mPlayer: Có lỗi sảy ra khi tải phim. Vui lòng chọn link khác.", phone.Screen);
				Assert.Contains("/media/a05-0-3.mp4", phone.Screen);
			}
			using (var phone = Open(feed, "Rail Line"))
			{
				Assert.Contains("[player] loaded (no source)", phone.Do("pick", "[picker] Server", "Blog"));
				// The Blog server gives no source, so both times read 00:00 and no URL follows.
				Assert.Contains("[player] PAUSE 00:00/00:00 \n", phone.Screen);
			}
		}

		[Fact]
		public void NextAndPreviousStopAtTheEnds()
		{
			using var feed = FeedServer.Start(0);
			using var phone = Open(feed, "Wild River");
			phone.Do("tap", "[player]");
			// Opening on the last episode means next loads nothing, and going back past Episode 1
			// loads nothing either.
			Assert.DoesNotContain("[player] loaded", phone.Do("tap", "icon_next"));
			Assert.Contains("/media/a02-0-1.mp4", phone.Do("tap", "icon_prev"));
			Assert.Contains("/media/a02-0-0.mp4", phone.Do("tap", "icon_prev"));
			Assert.DoesNotContain("[player] loaded", phone.Do("tap", "icon_prev"));
			Assert.Contains("[picker] Episode: *Episode 1*", phone.Screen);
			Assert.Contains("/media/a02-0-1.mp4", phone.Do("tap", "icon_next"));
		}

		[Fact]
		public void EndedEpisodeMovesToTheNext()
		{
			using var feed = FeedServer.Start(0);
			using var phone = Open(feed, "Wild River", env: "PLAYER_MEDIA_SECONDS=3");
			// Shown again after App info, the page still moves one episode on.
			phone.Do("tap", "icon_info");
			phone.Do("back");
			phone.Do("tap", "[player]");
			phone.Do("tap", "icon_prev");
			phone.Do("tap", "icon_prev");
			phone.Do("tap", "icon_play");
			phone.Do("wait 4");
			// With three-second media, waiting four seconds after playing Episode 1 ends it. The
			// next episode loads paused at zero.
			Assert.Contains("[picker] Episode: Episode 1 | *Episode 2* | Episode 3", phone.Screen);
			Assert.Contains("[player] PAUSE 00:00/00:03 http://127.0.0.1:" + feed.Port + "/media/a02-0-1.mp4", phone.Screen);
		}

		[Fact]
		public void TapTogglesThePanelAndFullScreenGoesOnAndOff()
		{
			using var feed = FeedServer.Start(0);
			using var phone = Open(feed, "Wild River");
			phone.Do("tap", "[player]");
			Assert.Contains("icon_fullscreen\n", phone.Screen);
			Assert.Contains("[screen] full screen", phone.Do("tap", "icon_fullscreen"));
			Assert.DoesNotContain("icon_next", phone.Screen);
			phone.Do("tap", "[player]");
			Assert.Contains("[screen] normal", phone.Do("tap", "icon_fullscreen_exit"));
			phone.Do("tap", "icon_play");
			phone.Do("tap", "[player]");
			phone.Do("tap", "icon_fullscreen");
			// Back from full screen while playing stops the player and returns the screen to
			// normal in the same output.
			var output = phone.Do("back");
			Assert.Contains("[player] STOP", output);
			Assert.Contains("[screen] normal", output);
		}

		[Fact]
		public void SleepPausesAndResumeRestoresBehindThePlayButton()
		{
			using var feed = FeedServer.Start(0);
			using var phone = Open(feed, "Wild River");
			phone.Do("tap", "icon_play");
			phone.Do("wait 5");
			phone.Do("sleep");
			Assert.Contains("[player] PAUSE 00:05/01:30", phone.Screen);
			phone.Do("resume");
			phone.Do("wait 2");
			// After resume the time stays at 00:05, even after a wait, and the play button is
			// shown again.
			Assert.Contains("[player] PAUSE 00:05/01:30", phone.Screen);
			Assert.Contains("icon_play", phone.Screen);
		}
	}
}
