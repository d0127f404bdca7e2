/*
 * Runs the player page with the host started as iOS, against a Wild River video from a local feed.
 * The tests check the slider and time label, moving between episodes, leaving the page and the
 * interstitial coming back. Each test builds its own feed and phone, and their using declarations
 * shut both down when the test ends.
 */
using Stubs;
using Xunit;

namespace MovieLink.Tests
{
	/// <summary>The iOS player page, the host started as iOS.</summary>
	public class IOSPlayerTests
	{
		[Fact]
		public void SliderAndTimerFollowThePlayerAndPauseResumeButtonsWork()
		{
			using var feed = FeedServer.Start(0);
			using var phone = PlayerTests.Open(feed, "Wild River", ios: true);
			Assert.Contains("== iOSVideoPlayer ==", phone.Screen);
			Assert.Contains("[player] PAUSE 00:00/01:30 http://127.0.0.1:" + feed.Port + "/media/a02-0-2.mp4", phone.Screen);
			Assert.Contains("[ad] interstitial shown", phone.Do("tap", "icon_play"));
			phone.Do("wait 3");
			// After three seconds of play, a tap shows the panel. The default media is 90 seconds
			// long, so the slider reads 3/90 and the label reads 00:03/01:30.
			phone.Do("tap", "[player]");
			Assert.Contains("[slider] 3/90", phone.Screen);
			Assert.Contains("[label] 00:03/01:30", phone.Screen);
			phone.Do("slide", "[slider]", "30");
			// Sliding to 30 and then waiting one second gives 30 + 1 = 31 seconds, and both pause
			// and resume keep that time.
			phone.Do("wait 1");
			Assert.Contains("[label] 00:31/01:30", phone.Screen);
			phone.Do("tap", "icon_pause");
			Assert.Contains("[player] PAUSE 00:31", phone.Screen);
			phone.Do("tap", "icon_resume");
			Assert.Contains("[player] PLAY 00:31", phone.Screen);
		}

		[Fact]
		public void EndedEpisodeAndPreviousMoveThroughTheEpisodes()
		{
			using var feed = FeedServer.Start(0);
			using var phone = PlayerTests.Open(feed, "Wild River", ios: true, env: "PLAYER_MEDIA_SECONDS=3");
			phone.Do("tap", "[player]");
			Assert.Contains("/media/a02-0-1.mp4", phone.Do("tap", "icon_prev"));
			phone.Do("tap", "icon_play");
			// The media lasts three seconds here, so waiting four seconds runs past the end and
			// a02-0-2 follows a02-0-1.
			Assert.Contains("/media/a02-0-2.mp4", phone.Do("wait 4"));
			phone.Do("pick", "[picker] Server", "Server 2");
			Assert.Contains("[picker] Episode: Episode 1 | *Episode 2*", phone.Screen);
			// Server 2 opens on Episode 2, its last episode, so previous loads a02-1-0.
			Assert.Contains("/media/a02-1-0.mp4", phone.Do("tap", "icon_prev"));
		}

		[Fact]
		public void InfoPausesAndBackStopsAndLeaves()
		{
			using var feed = FeedServer.Start(0);
			using var phone = PlayerTests.Open(feed, "Wild River", ios: true);
			phone.Do("tap", "icon_play");
			phone.Do("tap", "icon_info");
			Assert.Contains("== AppInfoView ==", phone.Screen);
			phone.Do("back");
			Assert.Contains("[player] PAUSE", phone.Screen);
			Assert.Contains("[player] STOP", phone.Do("tap", "icon_back"));
			Assert.Contains("== VideoLists ==", phone.Screen);
		}

		[Fact]
		public void InterstitialComesBackAfterTwentyMinutes()
		{
			using var feed = FeedServer.Start(0);
			using var phone = PlayerTests.Open(feed, "Wild River", ios: true, env: "PLAYER_MEDIA_SECONDS=3600");
			phone.Do("tap", "icon_play");
			// Play has already shown one interstitial. No new one appears within 1195 seconds, but
			// one does within 1205.
			Assert.DoesNotContain("[ad]", phone.Do("wait 1195"));
			Assert.Contains("[ad] interstitial shown", phone.Do("wait 10"));
		}
	}
}
