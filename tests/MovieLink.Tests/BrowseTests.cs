/*
 * Drives the MovieLink app on a simulated Phone against a local FeedServer. The Phone's Screen is
 * a text dump of labelled elements. Tests tap elements by their screen text and read the list line
 * "rows first-last of total" to check paging, search and failure. OpenAction seeds one feed and
 * taps through to the Action category, where most tests start.
 */
using System.Linq;
using Stubs;
using Xunit;

namespace MovieLink.Tests
{
	public class BrowseTests
	{
		static Phone OpenAction(FeedServer feed)
		{
			// The seeded name appears upper-cased on its row, which is why the tap target is "MY
			// FEED".
			var phone = new Phone(Phone.Seed(("my feed", feed.FeedUrl)));
			phone.Do("tap", "[row] MY FEED");
			phone.Do("tap", "[row] Action");
			return phone;
		}

		[Fact]
		public void FeedOpensItsCategories()
		{
			using var feed = FeedServer.Start(0);
			using var phone = new Phone(Phone.Seed(("my feed", feed.FeedUrl)));
			phone.Do("tap", "[row] MY FEED");
			Assert.Contains("== CategoryCollections ==", phone.Screen);
			Assert.Contains("[label] MY FEED", phone.Screen);
			Assert.Contains("[list] rows 1-4 of 4", phone.Screen);
			Assert.Contains("[row] Comedy", phone.Screen);
		}

		[Fact]
		public void FailedFeedLeavesTheListEmpty()
		{
			// Nothing listens on loopback port 1, so the load fails; the list stays empty and no
			// alert is shown.
			using var phone = new Phone(Phone.Seed(("dead feed", "http://127.0.0.1:1/feed")));
			phone.Do("tap", "[row] DEAD FEED");
			Assert.Contains("[list] rows 0-0 of 0", phone.Screen);
			Assert.DoesNotContain("[alert]", phone.Screen);
		}

		[Fact]
		public void CategoryLoadsPagesAsTheLastRowAppears()
		{
			using var feed = FeedServer.Start(0);
			using var phone = OpenAction(feed);
			// Five rows are visible out of a first page of ten; the second page is asked for once
			// row 10 appears (6-10 of 20), and loading stops at 25, when the feed has no more.
			Assert.Contains("[list] rows 1-5 of 10", phone.Screen);
			ScrollToLastRow(phone);
			Assert.Contains("[list] rows 5-9 of 10", phone.Screen);
			ScrollToLastRow(phone);
			Assert.Contains("[list] rows 6-10 of 20", phone.Screen);
			for (var i = 0; i < 5; i++)
				ScrollToLastRow(phone);
			Assert.Contains("[list] rows 21-25 of 25", phone.Screen);
		}

		/// <summary>Drags the last row on screen to the top.</summary>
		static void ScrollToLastRow(Phone phone)
		{
			// The first space-separated word of the last row line names the element to scroll.
			var rows = phone.Screen.Split('\n').Where(l => l.Contains("[row]")).ToList();
			phone.Do("scroll " + rows.Last().Trim().Split(' ')[0]);
		}

		[Fact]
		public void SearchFiltersFromPageZeroAndCancelRestores()
		{
			using var feed = FeedServer.Start(0);
			using var phone = OpenAction(feed);
			phone.Do("tap", "icon_search");
			// Searching with an empty box keeps the unfiltered first page.
			phone.Do("search", "[search]");
			Assert.Contains("[list] rows 1-5 of 10", phone.Screen);
			phone.Do("type", "[search]", "night");
			phone.Do("search", "[search]");
			Assert.Contains("[list] rows 1-4 of 4", phone.Screen);
			Assert.Contains("Storm Night", phone.Screen);
			Assert.DoesNotContain("Wild River", phone.Screen);
			// "Hủy" closes the search box and brings back the full list from page zero.
			phone.Do("tap", "Hủy");
			Assert.Contains("[list] rows 1-5 of 10", phone.Screen);
			Assert.DoesNotContain("[search]", phone.Screen);
			phone.Do("tap", "icon_search");
			phone.Do("type", "[search]", "zzz");
			phone.Do("search", "[search]");
			// A query with no match empties the list, and tapping the search icon again brings
			// back the full list.
			Assert.Contains("[list] rows 0-0 of 0", phone.Screen);
			phone.Do("tap", "icon_search");
			Assert.Contains("[list] rows 1-5 of 10", phone.Screen);
		}
	}
}
