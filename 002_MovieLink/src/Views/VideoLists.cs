/*
 * Shows a category's videos a page at a time, fetched from DataService. When the last item scrolls
 * into view, the next page is requested and appended to the bound collection. Tapping a video
 * opens a player for the current platform. The first load waits for OnAppearing, where PageIndex
 * -1 means nothing has loaded yet. Search, cancel and closing the search bar all clear the
 * collection, reset PageIndex to 0 and set SearchKey before calling LoadData. LoadData uses the
 * indicator's IsRunning as its busy flag, and it loads again if the page or key changed while a
 * request was running.
 */
using System;
using System.Collections.ObjectModel;
using MovieLink.CustomViews;
using MovieLink.Models;
using MovieLink.Services;
using Xamarin.Forms;

using System.Linq;

namespace MovieLink.Views
{
	public class VideoLists : ContentPage
	{
		/// <summary>
		/// PageIndex is -1 before the first OnAppearing. After that it is the zero-based page that
		/// was last requested.
		/// </summary>
		int PageIndex;
		int PageSize;

		ObservableCollection<VideoLink> moviesArr;

		CategoryItem categoryItem;

		ListView lvMovies;
		RightMenu rightMenu;
		private CustomActivityIndicator loadingIndicator;

		Image imgShowMore;

		string SearchKey = string.Empty;
		private CustomViews.CustomSearchBar searchBar;

		public VideoLists(CategoryItem category)
		{
			App.CurrentPage = "MovieListPage";
			GASConnect.Track_App_Page("Movie List for "+category.Name);
			categoryItem = category;
			PageIndex = -1;
			PageSize = 10;
			SearchKey = string.Empty;

			NavigationPage.SetHasNavigationBar(this, false);
			BackgroundColor = Color.White;
			Padding = 0;

			searchBar = new CustomViews.CustomSearchBar(0);
			searchBar.IsVisible = false;

			searchBar.HandleSpecialSearchButtonPressed += SearchBar_HandleSpecialSearchButtonPressed;
			// The cancel handler is attached only on Android. On other platforms the top bar's
			// search button closes the search and reloads the list.
			if (Device.OS == TargetPlatform.Android)
			{
				searchBar.HandleSpecialCancelButtonPressed += SearchBar_HandleSpecialCancelButtonPressed;
			}

			loadingIndicator = new CustomActivityIndicator();
			loadingIndicator.IsEnabled = false;
			loadingIndicator.IsVisible = false;

			//document ListView
			lvMovies = new ListView() { RowHeight = 100 };
			lvMovies.ItemTemplate = new DataTemplate(typeof(VideoItemCell));
			lvMovies.IsPullToRefreshEnabled = false;
			lvMovies.SeparatorColor = Color.FromHex(App.AppSeperateListColor);
			lvMovies.ItemAppearing += LvMovies_ItemAppearing;

			// Disabling the list stops a second tap while the player is being pushed. OnAppearing
			// enables the list again.
			lvMovies.ItemTapped += (sender, e) =>
			{
				var item = e.Item as VideoLink;
				lvMovies.IsEnabled = false;
				if (Device.OS == TargetPlatform.Android)
				{
					Navigation.PushAsync(new AndroidVideoPlayer(item));
				}
				else
				{
					Navigation.PushAsync(new iOSVideoPlayer(item));
				}
			};

			//top bar
			CustomNavigation menubar = new CustomNavigation(true, true, true, categoryItem.Name);
			menubar.SearchTapped += TopBar_SearchTapped;
			//ad
			var adMob = new StackLayout
			{
				HeightRequest = 50,
				BackgroundColor = Color.Gray,
				Children = {
					new CustomViews.AdMobView()
				}
			};
			//content
			var content = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Padding = 0,
				Spacing = 0,
				Children = {
					menubar,
					lvMovies,
					adMob
				}
			};

			imgShowMore = new Image
			{
 				Source = ImageSource.FromFile("icon_more"),
				WidthRequest = 40,
				HeightRequest = 40,
				IsVisible = false
			};
			var showMoreTapGestureRecognizer = new TapGestureRecognizer();
			showMoreTapGestureRecognizer.Tapped += HandleTappedOnShowMore;
			imgShowMore.GestureRecognizers.Add(showMoreTapGestureRecognizer);

			RelativeLayout layout = new RelativeLayout();
			layout.Children.Add(content,
						Constraint.Constant(0),
						Constraint.Constant(0),
						Constraint.RelativeToParent((parent) => { return parent.Width; }),
						Constraint.RelativeToParent((parent) => { return parent.Height; })
					  );
			layout.Children.Add(imgShowMore,
				Constraint.RelativeToParent((parent) => { return parent.Width - 60; }),
				Constraint.RelativeToParent((parent) => { return parent.Height - 110; }),
				Constraint.Constant(50),
				Constraint.Constant(50)
			);
			// The search bar sits over the list just below the top bar, at y 64, and spans the
			// full screen width. It is 50 tall on Android and 44 elsewhere.
			layout.Children.Add(searchBar,

				Constraint.Constant(0),
				Constraint.Constant(64),
				Constraint.Constant(App.ScreenSize.Width),
				Constraint.Constant(Device.OS == TargetPlatform.Android ? 50 : 44)
			);
			layout.Children.Add (loadingIndicator,
				Constraint.RelativeToParent((parent) => { return parent.Width / 2 - loadingIndicator.Width/2; }),
				Constraint.RelativeToParent((parent) => { return parent.Height / 2 - loadingIndicator.Height/2; }),
				Constraint.Constant(loadingIndicator.Width),
				Constraint.Constant(loadingIndicator.Height)
			);
			Content = layout;

			MessagingCenter.Send("Normal", "OnMovieSetFullScreen");
		}

		/// <summary>
		/// Drops the search text and reloads the first unfiltered page.
		/// </summary>
		private void SearchBar_HandleSpecialCancelButtonPressed(object sender, EventArgs e)
		{
			searchBar.SearchText = "";
			searchBar.IsVisible = false;
			moviesArr.Clear();
			this.SearchKey = "";
			PageIndex = 0;
			LoadData();
		}

        /// <summary>
        /// An empty or null key is ignored, and the current results stay on screen.
        /// </summary>
        private void SearchBar_HandleSpecialSearchButtonPressed(object sender, EventArgs e)
        {
			string key = searchBar.SearchText;
			if(!string.IsNullOrEmpty(key))
			{
				moviesArr.Clear();
				this.SearchKey = key;
				PageIndex = 0;
				LoadData();
			}
        }
        /// <summary>
        /// Opening the bar changes nothing until a search is made. Closing it drops any search and
        /// reloads the first unfiltered page.
        /// </summary>
        private void TopBar_SearchTapped(object sender, EventArgs e)
		{
			searchBar.IsVisible = !searchBar.IsVisible;
			if(!searchBar.IsVisible)
			{
				moviesArr.Clear();
				searchBar.SearchText = string.Empty;
				this.SearchKey = string.Empty;
				PageIndex = 0;
				LoadData();
			}
		}

		/// <summary>
		/// Example: with 10 items loaded, the 10th appearing raises PageIndex from 0 to 1 and loads
		/// that page. If a request is already running, the page is not raised, so one scroll can't
		/// trigger two loads.
		/// </summary>
		private void LvMovies_ItemAppearing(object sender, ItemVisibilityEventArgs e)
		{
			var item = (VideoLink)e.Item;
			if (item != null && moviesArr.Count > 0 && item.Id == moviesArr[moviesArr.Count - 1].Id && !loadingIndicator.IsRunning)
			{
				PageIndex++;
				LoadData();
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			//When back from player screen
			this.lvMovies.IsEnabled = true;

			// Only the first appearance creates the collection and loads data. Coming back from a
			// player keeps the loaded items.
			if (PageIndex < 0)
			{
				moviesArr = new ObservableCollection<VideoLink>();
				lvMovies.ItemsSource = moviesArr;
				PageIndex = 0;
				LoadData();
			}
		}

		private async void LoadData()
		{
			if (!loadingIndicator.IsRunning)
			{
				ShowLoading(true);
				// The page and key are copied so the check after the await can tell whether a
				// scroll, search or cancel changed them during the request.
				int page = PageIndex;
				string key = SearchKey;
				// Example: pageIndex 2, pageSize 10, searchKey "a b" appends
				// "&pageIndex=2&pageSize=10&searchKey=a%20b" to the category link, so the link must
				// already have a query string.
				var result = await DataService.GetVideos(categoryItem.Link + "&pageIndex=" + page + "&pageSize=" + PageSize + "&searchKey=" + Uri.EscapeDataString(key));
				// A null result adds nothing; the page number stays raised. A search or cancel made
				// while the request ran drops its result and loads the new state instead.
				if (result != null && page == PageIndex && key == SearchKey)
				{
					foreach (var item in result)
					{
						moviesArr.Add(item);
					}
				}
				ShowLoading(false);
				// ShowLoading(false) must run before this retry, because LoadData does nothing
				// while IsRunning is true.
				if (page != PageIndex || key != SearchKey)
				{
					LoadData();
				}
			}
		}

		private void ShowLoading(bool b) 
		{
			loadingIndicator.IsEnabled = b;
			loadingIndicator.IsVisible = b;
			loadingIndicator.IsRunning = b;
		}

		/// <summary>
		/// Raises PageIndex and loads the next page, the same as scrolling to the last item.
		/// </summary>
		public void HandleTappedOnShowMore(object sender,EventArgs e)
		{
			PageIndex++;
			LoadData();
		}
	}
}
