/*
 * Builds an Android movie page with a video player, server and episode pickers, an HTML
 * description and an overlay of full-screen, next and previous controls, all placed in a
 * RelativeLayout. Picking a server or episode, tapping next or previous, or the player reaching
 * ENDED resolves a link through DataService.GetVideoLink and GetRealLink. The link is loaded into
 * the player paused, and a large play button is shown. Tapping that button starts playback and
 * shows an interstitial ad, whose commands save, restore or forget the playback position. App
 * "Sleep" and "Resume" messages, together with isShowingAds and currentSeekMovie, decide whether
 * the player resumes or waits at its saved position.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using MovieLink.Views;
using MovieLink.Models;
using MovieLink.Services;
using YoutubeExtractor;
using System.Linq;
using System.Windows.Input;
using MovieLink.Controls;
using Xamarin.Forms.Xaml;
using MovieLink.CustomViews;
using System.Linq.Expressions;

namespace MovieLink
{
	public class AndroidVideoPlayer : ContentPage
    {
		/// <summary>
		/// The movie whose Sites list feeds both pickers; every lookup by server name scans this
		/// list.
		/// </summary>
		private VideoLink videoData { get; set; }
        private VideoPlayerView player;
        private Grid grdSites;
        private RightMenu rightMenu;
        private CustomNavigation topBar;
        private StackLayout adMobView;

        private PickerController sitePicker;
		private PickerController linkPicker;
        private CustomActivityIndicator loadingIndicator;
        /// <summary>
        /// Mirrors App.IsFullScreenMode for this page; the tap handler reads it to choose which
        /// full-screen icon to show.
        /// </summary>
        private bool isFullScreen = false;
        private Image imgShowVideoFullScreen;
        private Image imgShowVideoNormal;
        private Image imgPlayButton;
        private Image imgNextButton;
        private Image imgPrevButton;
        private WebView wvDescription;
        private StackLayout layoutActionPanel;
        /// <summary>
        /// True only while the episode picker is being refilled after a server change, so the
        /// episode handler returns early instead of loading a link.
        /// </summary>
        private bool isUpdatingSiteLink = false;
        /// <summary>
        /// Set when the ad's pause command runs and cleared on resume or ad failure; on "Resume" it
        /// decides between continuing playback and waiting at the saved position.
        /// </summary>
        private bool isShowingAds = false;

        private ICommand _playCommand;
        /// <summary>
        /// Created once and cached, so every Show call receives the same instance; it resumes
        /// playback from the saved position.
        /// </summary>
        public ICommand PlayCommand
        {
            get
            {
                return _playCommand ?? (_playCommand = new Command(m =>
                {
                    PlayVideoCommand(true);
                }));
            }
        }

        private ICommand _pauseCommand;
        /// <summary>
        /// Cached like PlayCommand; it saves the current position, marks an ad as showing and
        /// pauses the player.
        /// </summary>
        public ICommand PauseCommand
        {
            get
            {
                return _pauseCommand ?? (_pauseCommand = new Command(m =>
                {
                    PlayVideoCommand(false);
                }));
            }
        }

        private ICommand _failedToLoadCommand;
        /// <summary>
        /// Cached like the other commands; it only clears isShowingAds.
        /// </summary>
        public ICommand FailedToLoadCommand
        {
            get
            {
                return _failedToLoadCommand ?? (_failedToLoadCommand = new Command(m =>
                {
                    this.LoadFbAdsWhenAdmobFailed();
                }));
            }
        }

        /// <summary>
        /// Last saved playback position, read from Info.At; LoadRealLink resets it to 0, so a newly
        /// loaded episode resumes from the start.
        /// </summary>
        private double currentSeekMovie = 0;
        /// <summary>
        /// Together with the next field, this drives the one-second timer in ShowAdsAfter20Minutes:
        /// setting it true ends that timer at its next tick, and the counter holds elapsed seconds.
        /// </summary>
        private bool stopTimerCheckShowAds = true;
        private int timerCheckShowAdsValue = 0;
        private bool adShown = false;
        /// <summary>
        /// Pause path (false) flags the ad and saves the position; play path (true) seeks back to
        /// that position and then plays.
        /// </summary>
        private void PlayVideoCommand(bool b)
        {
            if (!b)
            {
                isShowingAds = true;
                try
                {
                    // If reading the position throws, the previously saved value is kept.
                    currentSeekMovie = player.VideoPlayer.Info.At;
                }
                catch (Exception)
                {
                }
                player.VideoPlayer.State = VideoState.PAUSE;
            }
            else
            {
                // Seek is set before State so playback starts at the saved point rather than where
                // the player stopped.
                player.VideoPlayer.Seek = currentSeekMovie;
                player.VideoPlayer.State = VideoState.PLAY;
            }
        }

        /// <summary>
        /// With the flag cleared, a later "Resume" message is handled as a return from the
        /// background, not from an ad.
        /// </summary>
        private void LoadFbAdsWhenAdmobFailed()
        {
            isShowingAds = false;
        }

		public AndroidVideoPlayer(VideoLink video)
		{
            // Records in shared App state that this page is current and starts in normal,
            // non-full-screen mode.
            App.CurrentPage = "AndroidVideoPage";
            App.IsFullScreenMode = false;

            GASConnect.Track_App_Page("Android Movie Player");
            this.videoData = video;

			
			NavigationPage.SetHasNavigationBar(this, false);

			this.Title = video.Name;
            this.BackgroundColor = Color.White;


            loadingIndicator = new CustomActivityIndicator();
            loadingIndicator.IsEnabled = false;
            loadingIndicator.IsVisible = false;


            // On "Sleep", a playing video is paused, its position saved, and full screen left.
            MessagingCenter.Subscribe<String>(this, "OnAppStateChanged", (action) =>
            {
                if(action == "Sleep")
                {
                    if(player.VideoPlayer.PlayerAction == VideoState.PLAY)
                    {
                        player.VideoPlayer.PlayerAction = VideoState.PAUSE;
                        try
                        {
                            currentSeekMovie = player.VideoPlayer.Info.At;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    ShowFullScreen(false);
                }
                else if(action == "Resume")
                {
                    // If the pause came from an ad, playback simply continues; otherwise the play
                    // button is shown and the player is held paused at the saved position until
                    // the user taps it.
                    if(isShowingAds)
                    {
                        if(player.VideoPlayer.PlayerAction == VideoState.PAUSE)
                        {
                            player.VideoPlayer.PlayerAction = VideoState.PLAY;
                        }
                        isShowingAds = false;
                    }
                    else
                    {
                        imgPlayButton.IsVisible = true;
                        player.VideoPlayer.Seek = currentSeekMovie;
                        player.VideoPlayer.PlayerAction = VideoState.PAUSE;
                    }
                    ShowFullScreen(false);
                }
            });

            // Leaving full screen through the back action is handled the same way as tapping the
            // exit icon.
            MessagingCenter.Subscribe<String>(this, "OnUserClickBackFromFullScreen", (s) =>
            {
                ShowFullScreen(false);
            });

            timerCheckShowAdsValue = 0;
            adShown = false;

            // Created before LoadRealLink is called below, because that method uses
            // player.VideoPlayer.
            player = new VideoPlayerView();
            grdSites = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {   
                    new RowDefinition{Height = new GridLength(1, GridUnitType.Star)},                     
                },
                ColumnDefinitions =
                {                              
                    new ColumnDefinition{Width = new GridLength (1, GridUnitType.Star)},
                                      
                }
            };
			// A starting height; OnSizeAllocated resets it to 200 in portrait or to the device
			// height in landscape.
			player.HeightRequest = 200;
			player.VideoPlayer.AddVideoController = true;
			// With AutoPlay off, loading a link never starts playback; only the play button or
			// PlayCommand does.
			player.VideoPlayer.AutoPlay = false;
			player.VideoPlayer.ActionBarHide = true;
			player.VideoPlayer.OnTap+=VideoPlayer_OnTap;
            try
            {
                // Loads the last episode of the first server; an empty Sites or Episodes list
                // throws here and is swallowed, leaving the player empty.
                LoadRealLink(video.Sites[0].Episodes.Last().Link, false);
            }
            catch (Exception)
            {
            }
            
            // Starts at index 0, matching the first server loaded above.
            sitePicker = new PickerController("Server", video.Sites.Select(i => i.SiteName).ToList(), "-Select a server--", Color.FromHex(App.AppMainColor), 0);
			sitePicker.PickerSelectedIndexChanged+=SitePicker_PickerSelectedIndexChanged;
			grdSites.Children.Add(sitePicker,0,0);

			// Starts at Count-1, the same last episode loaded above; with 12 episodes it selects
			// index 11.
			linkPicker = new PickerController("Episode", video.Sites[0].Episodes.Select(i=>i.Name).ToList(), "-Select an episode--", Color.FromHex(App.AppMainColor),video.Sites[0].Episodes.Count-1);
			linkPicker.PickerSelectedIndexChanged+=LinkPicker_PickerSelectedIndexChanged;
			grdSites.Children.Add(linkPicker,0,1);

            topBar = new CustomNavigation(true, false, true, video.Name, false, false);
            adMobView = new StackLayout
            {
                HeightRequest = 50,
                BackgroundColor = Color.Transparent,
                Children =
                {
                    new AdMobView()
                }
            };

            // Height is the screen height less 470; for a 640-high screen that gives 170.
            wvDescription = new WebView
            {
                Margin = new Thickness(10, 20, 10, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = App.ScreenSize.Width,
                HeightRequest = App.ScreenSize.Height - 470,
                Source = new HtmlWebViewSource
                {
                    Html = GenerateDescriptionHtml(video.Description)
                }
            };

            // Stacked top to bottom: top bar, player, pickers, description.
            var mainStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = 0,
                Spacing = 0,
                Children = {
                       topBar,player, grdSites,wvDescription
                    },
            };
            
            // This icon and imgShowVideoNormal are always switched together, so exactly one of
            // them is visible.
            imgShowVideoFullScreen = new Image()
            {
                Source = ImageSource.FromFile("icon_fullscreen"),
                WidthRequest = 20,
                HeightRequest = 20,
                IsVisible = true
            };
            var showVideoFullScreenGestureRecognizer = new TapGestureRecognizer();
            showVideoFullScreenGestureRecognizer.Tapped += showVideoFullScreenGestureRecognizer_Tapped;
            imgShowVideoFullScreen.GestureRecognizers.Add(showVideoFullScreenGestureRecognizer);

            imgShowVideoNormal = new Image()
            {
                Source = ImageSource.FromFile("icon_fullscreen_exit"),
                WidthRequest = 20,
                HeightRequest = 20,
                IsVisible = false
            };
            var showVideoNormalGestureRecognizer = new TapGestureRecognizer();
            showVideoNormalGestureRecognizer.Tapped += showVideoNormalGestureRecognizer_Tapped;
            imgShowVideoNormal.GestureRecognizers.Add(showVideoNormalGestureRecognizer);

            imgNextButton = new Image()
            {
                Source = ImageSource.FromFile("icon_next"),
                WidthRequest = 20,
                HeightRequest = 20
            };
            var tapNextButtonGestureRecognizer = new TapGestureRecognizer();
            tapNextButtonGestureRecognizer.Tapped += tapNextButtonGestureRecognizer_Tapped;
            imgNextButton.GestureRecognizers.Add(tapNextButtonGestureRecognizer);


            imgPrevButton = new Image()
            {
                Source = ImageSource.FromFile("icon_prev"),
                WidthRequest = 20,
                HeightRequest = 20
            };
            var tapPrevButtonGestureRecognizer = new TapGestureRecognizer();
            tapPrevButtonGestureRecognizer.Tapped += tapPrevButtonGestureRecognizer_Tapped;
            imgPrevButton.GestureRecognizers.Add(tapPrevButtonGestureRecognizer);

            // Hidden until the player is tapped; drawn semi-transparent over the video.
            layoutActionPanel = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = 10,
                Spacing = 10,
                BackgroundColor = Color.FromHex(App.AppMainColor),
                Opacity = 0.7,
                IsVisible = false,
                Children = {
                    imgShowVideoFullScreen,
                    imgShowVideoNormal,
                    imgNextButton,
                    imgPrevButton
                }
            };

            // Stays hidden until LoadRealLink has set a source.
            imgPlayButton = new Image()
            {
                Source = ImageSource.FromFile("icon_play"),
                WidthRequest = 80,
                HeightRequest = 80,
                IsVisible = false
            };
            var tapPlayGestureRecognizer = new TapGestureRecognizer();
            tapPlayGestureRecognizer.Tapped += tapPlayGestureRecognizer_Tapped;
            imgPlayButton.GestureRecognizers.Add(tapPlayGestureRecognizer);
            

			var layout = new RelativeLayout();
            
			// Fills the whole page; children added later are drawn above it.
			layout.Children.Add (mainStack, 
				Constraint.Constant (0),
				Constraint.Constant (0),
				Constraint.RelativeToParent ((parent) => {
					return parent.Width;
				}),
				Constraint.RelativeToParent ((parent) => {
					return parent.Height;
				})
			);

            // Pinned as a 50-high strip across the bottom edge, overlapping the main stack.
            layout.Children.Add(adMobView,
                Constraint.Constant(0),
                Constraint.RelativeToParent((parent) => {
                  return parent.Height -50;
                }),
                Constraint.RelativeToParent((parent) => {
                    return parent.Width;
                }),
                Constraint.Constant(50)
            );
            // A 50 by 100 strip at the right edge, 80 from the top; for a 360-wide page, x is 310.
            layout.Children.Add(layoutActionPanel, 
				Constraint.RelativeToParent((parent) => {
					return parent.Width-50;
				}),
                Constraint.Constant(80),
                Constraint.Constant(50),
                Constraint.Constant(100)
            );

            // Constrained to 60 by 60 despite its 80 request; x = width/2 - 30 centers it, so on a
            // 360-wide page it spans 150 to 210.
            layout.Children.Add(imgPlayButton,
                Constraint.RelativeToParent((parent) => {
                    return parent.Width / 2 - 30;
                }),
                Constraint.Constant(120),
                Constraint.Constant(60),
                Constraint.Constant(60)
            );

			// Centered using the indicator's own Width and Height; the size constants are read
			// when this line runs.
			layout.Children.Add(loadingIndicator,
				Constraint.RelativeToParent((parent)=>{
					return parent.Width /2 - loadingIndicator.Width/2;
				}),
				Constraint.RelativeToParent((parent)=>{
					return parent.Height / 2 - loadingIndicator.Height/2; 
				}),
				Constraint.Constant(loadingIndicator.Width),
				Constraint.Constant(loadingIndicator.Height)
			);

			// Build the page.
			this.Content = layout;

		}

        /// <summary>
        /// Wraps the description in a fixed stylesheet; the given markup is inserted unchanged
        /// inside a div.
        /// </summary>
        private string GenerateDescriptionHtml(string html)
        {
            return "<html>\r\n" +
                    "                    <head>\r\n" +
                    "                    <style type='text/css'>\r\n" +
                      "                        body { font-family:Helvetica Neue; font-size:17px !important; font-weight: normal !important; line-height: 25px; margin:0px; padding:0px; } \r\n" +
                      "                        p { padding: 3px 0px; } " +
                        ".margin-top-20 {margin-top: 20px} \r\n"+
                        "                        ul {margin: 0px; padding-left: 20px;}\r\n" +
                    "                    </style>\r\n" +
                    "                    </head>\r\n" +
                    "                    <body>" +
                    "<div>" + html + "</div></body></html>";
        }

        void tapPrevButtonGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            GoToPrevMovie();
        }
        void tapNextButtonGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            GoToNextMovie();
        }
        /// <summary>
        /// Starts playback, hides the button, records the ad time in App, then asks the
        /// IAdmobInterstitial service to show an ad with the pause, play and failure commands.
        /// </summary>
        void tapPlayGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            player.VideoPlayer.PlayerAction = VideoState.PLAY;
            imgPlayButton.IsVisible = false;
            App.AdmobInterstitialLatestTimeShow = DateTime.Now;
            Xamarin.Forms.DependencyService.Get<IAdmobInterstitial>().Show(App.AndroidFullScreenAdmobId, this.PauseCommand, this.PlayCommand, this.FailedToLoadCommand);
        }

        /// <summary>
        /// Single and double taps act the same way: set the icons for the current mode, then toggle
        /// the panel.
        /// </summary>
        void VideoPlayer_OnTap(MyVideoPlayer player,bool IsDoubleTap)
		{
            imgShowVideoNormal.IsVisible = isFullScreen;
            imgShowVideoFullScreen.IsVisible = !isFullScreen;
            layoutActionPanel.IsVisible = !layoutActionPanel.IsVisible;
        }
        #region "Button"
        void showVideoNormalGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ShowFullScreen(false);
        }

        void showVideoFullScreenGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ShowFullScreen(true);
        }

        /// <summary>
        /// Updates both full-screen flags, broadcasts "FullScreen" or "Normal" on
        /// "OnMovieSetFullScreen", swaps the icons and hides the panel.
        /// </summary>
        private void ShowFullScreen(bool b)
        {
            App.IsFullScreenMode = b;
            isFullScreen = b;
            MessagingCenter.Send<String>(b ? "FullScreen" : "Normal", "OnMovieSetFullScreen");
            imgShowVideoNormal.IsVisible = b;
            imgShowVideoFullScreen.IsVisible = !b;
            layoutActionPanel.IsVisible = false;
        }
        #endregion

        /// <summary>
        /// Async void, so callers cannot await it; every path catches its own errors and hides the
        /// spinner.
        /// </summary>
        async void LoadRealLink(string url,bool play)
        {
            try
            {
                currentSeekMovie = 0;
                ShowLoading(true);
                ResultLink r = await DataService.GetVideoLink(url);
                if (r != null && r.Status == "Success")
                {
                    // Any playing video is paused before its source is replaced.
                    if (player.VideoPlayer.PlayerAction == VideoState.PLAY)
                    {
                        player.VideoPlayer.PlayerAction = VideoState.PAUSE;
                    }

                    player.VideoPlayer.FileSource = GetRealLink(r.Link);
                    player.VideoPlayer.AutoPlay = false;
                    imgPlayButton.IsVisible = true;
                }
                else
                {
                   // A null result or a status other than "Success" keeps the current source and
                   // shows an alert.
                   await this.DisplayAlert(App.AppName, "Có lỗi sảy ra khi tải phim. Vui lòng chọn link khác.", "OK");
                }
                ShowLoading(false);
            }
            catch (Exception e)
            {
                ShowLoading(false);
				await this.DisplayAlert(App.AppName, "Có lỗi sảy ra khi tải phim. Vui lòng chọn link khác.", "OK");
            }
        }


        private string GetRealLink(string link)
        {
            if (link.IndexOf("://www.youtube.com/") >= 0 || link.IndexOf("://youtu.be/") >= 0)
            {
                // This resolution is synchronous and runs on the caller's thread.
                IEnumerable<YoutubeExtractor.VideoInfo> videoInfos = DownloadUrlResolver.GetDownloadUrls(link, true);
                foreach (var i in videoInfos)
                {
                    if (i.VideoType == VideoType.Mp4)
                    {
                        return i.DownloadUrl;
                    }
                }
                return link;
            }
            else
            {
                if (link.IndexOf("blogspot.com") >= 0)
                {
                    // Links containing "blogspot.com" become an empty source.
                    return string.Empty;
                }
                return link;
            }
        }

        /// <summary>
        /// Resets the ad timer counter, then finds the selected server by title and loads the
        /// episode at the picker's index. A missing server or an empty link shows an alert, as do a
        /// bad index or a non-Picker sender, through the catch.
        /// </summary>
        private void LinkPicker_PickerSelectedIndexChanged(object sender, EventArgs e)
		{
            stopTimerCheckShowAds = true;
            timerCheckShowAdsValue = 0;
			if (isUpdatingSiteLink) {
				return;
			}
            try
            {
                var picker = sender as Picker;
                var siteSelected = sitePicker.GetTitle();
                string link = string.Empty;
                foreach (var site in this.videoData.Sites)
                {
                    // The loop does not break, so with duplicate server names the last match wins.
                    if (site.SiteName == siteSelected)
                    {
                        link = site.Episodes[picker.SelectedIndex].Link;
                    }
                }
                if (!string.IsNullOrEmpty(link))
                {
                    LoadRealLink(link, true);
                }
                else
                {
                    DisplayAlert(App.AppName, "There is a problem when load this movie link. Please choose another movie link.", "OK");
                }
            }
            catch (Exception ex)
            {
                DisplayAlert(App.AppName, "There is a problem when load this movie link. Please choose another movie link.", "OK");
            }
		}

		/// <summary>
		/// Indexes Sites by picker position, refills the episode picker under the guard flag, then
		/// loads that server's last episode.
		/// </summary>
		private void SitePicker_PickerSelectedIndexChanged(object sender, EventArgs e)
		{
            var picker = sender as Picker;
            try
            {
                isUpdatingSiteLink = true;
                SiteLink link = this.videoData.Sites[picker.SelectedIndex];

                // Refilling may raise the episode picker's change event; isUpdatingSiteLink makes
                // that handler return at once.
                this.linkPicker.UpdatePicker(link.Episodes.Select(i => i.Name).ToList());
                isUpdatingSiteLink = false;
                this.LoadRealLink(link.Episodes.Last().Link, true);
            }
            catch (Exception)
            {
                DisplayAlert(App.AppName, "Có lỗi sảy ra khi xem phim. Vui lòng chọn link khác.", "OK");
            }
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();
            wvDescription.IsVisible = true;
            // Removed in OnDisappearing, so a page shown again watches the player once.
            player.VideoPlayer.PropertyChanged += VideoPlayer_PropertyChanged;
        }

        /// <summary>
        /// Only State changes are acted on: ENDED advances to the next episode, and PLAY, PAUSE,
        /// other states and Info changes do nothing.
        /// </summary>
        void VideoPlayer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == MyVideoPlayer.StateProperty.PropertyName)
            {
                VideoState state = player.VideoPlayer.State;
                switch (state)
                {
                    case VideoState.ENDED:
                        GoToNextMovie();
                        break;
                    case VideoState.PLAY:
                    case VideoState.PAUSE:
                        break;
                    default:
                        break;
                }

            }
            else if (e.PropertyName == MyVideoPlayer.InfoProperty.PropertyName)
            {
                
            }
        }

        /// <summary>
        /// Moves only within the current server's episodes: with 5 episodes, index 2 loads index 3,
        /// while index 4 fails 4 &lt; 4 and nothing happens.
        /// </summary>
        void GoToNextMovie()
        {
            stopTimerCheckShowAds = true;
            timerCheckShowAdsValue = 0;
            int selected = linkPicker.SelectedIndex;
            var siteSelected = sitePicker.GetTitle();
            string link = string.Empty;
            foreach (var site in this.videoData.Sites)
            {
                if (site.SiteName == siteSelected)
                {
                    if(selected < site.Episodes.Count - 1)
                    {
                        link = site.Episodes[selected + 1].Link;
                    }                    
                }
            }
            if (!string.IsNullOrEmpty(link))
            {
                // The picker is moved before loading, so its selection matches the new episode.
                linkPicker.SetSelectedIndex(selected + 1);
                LoadRealLink(link, true);
            }
        }
        /// <summary>
        /// Mirror of GoToNextMovie: index 0 leaves the link empty and nothing happens; index 3
        /// loads index 2.
        /// </summary>
        void GoToPrevMovie()
        {
            adShown = false;
            stopTimerCheckShowAds = true;
            timerCheckShowAdsValue = 0;
            int selected = linkPicker.SelectedIndex;
            var siteSelected = sitePicker.GetTitle();
            string link = string.Empty;
            foreach (var site in this.videoData.Sites)
            {
                if (site.SiteName == siteSelected)
                {
                    if (selected > 0)
                    {
                        link = site.Episodes[selected - 1].Link;
                    }
                }
            }
            if (!string.IsNullOrEmpty(link))
            {
                linkPicker.SetSelectedIndex(selected - 1);
                LoadRealLink(link, true);
            }
        }

        /// <summary>
        /// Each dimension is at least App.ScreenSize, and the page counts as portrait only when
        /// width is below height. For a 360 by 640 screen and a 640 by 360 allocation, both maxima
        /// are 640, so isPortrait is false. In landscape the player takes the full height and the
        /// other sections are hidden.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            var deviceWidth = Math.Max(width, App.ScreenSize.Width);
            var deviceHeight = Math.Max(height, App.ScreenSize.Height);
            var isPortrait = deviceWidth < deviceHeight;
            player.VideoPlayer.ContentHeight = isPortrait ? 200 : deviceHeight;
            player.VideoPlayer.ContentWidth = deviceWidth;
            player.HeightRequest = isPortrait ? 200 : deviceHeight;
            player.WidthRequest = deviceWidth;
            topBar.IsVisible = isPortrait;
            grdSites.IsVisible = isPortrait;
            adMobView.IsVisible = isPortrait;
            wvDescription.IsVisible = isPortrait;
            // In both orientations the player is told it is not full screen and is in portrait.
            player.VideoPlayer.FullScreen = false;
            player.VideoPlayer.Orientation = MyVideoPlayer.ScreenOrientation.PORTRAIT;
            player.VideoPlayer.OrientationChanged();

            // The base receives the widened sizes, not the allocated ones.
            base.OnSizeAllocated(deviceWidth, deviceHeight);
        }

		/// <summary>
		/// Enabled, visible and running are always switched together.
		/// </summary>
		private void ShowLoading(bool b)
		{
			loadingIndicator.IsEnabled = b;
			loadingIndicator.IsVisible = b;
			loadingIndicator.IsRunning = b;
		}

        /// <summary>
        /// A page taken off the navigation stack has no parent; it stops listening to the app's
        /// messages, so a closed page no longer drives its player.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            // A null Parent means the page was removed; a page that only disappears keeps its
            // subscriptions.
            if (Parent == null)
            {
                MessagingCenter.Unsubscribe<String>(this, "OnAppStateChanged");
                MessagingCenter.Unsubscribe<String>(this, "OnUserClickBackFromFullScreen");
            }
        }

        /// <summary>
        /// Ends the ad timer, detaches the state handler added in OnAppearing, stops a playing
        /// video, and leaves full screen, which broadcasts "Normal".
        /// </summary>
        protected override void OnDisappearing()
		{
            stopTimerCheckShowAds = true;
            player.VideoPlayer.PropertyChanged -= VideoPlayer_PropertyChanged;
			if (player!=null && player.VideoPlayer.PlayerAction == VideoState.PLAY) {
				player.VideoPlayer.PlayerAction = VideoState.STOP;
			}
            if(isFullScreen)
            {
                ShowFullScreen(false);
            }
            base.OnDisappearing();
		}

        /// <summary>
        /// Ticks every second while stopTimerCheckShowAds is false. The check is &gt; 1200, so the
        /// 1201st tick resets the counter and shows an ad. Setting the flag true, as navigation,
        /// episode changes and OnDisappearing do, makes the next tick return false and end the
        /// timer.
        /// </summary>
        void ShowAdsAfter20Minutes()
        {
            stopTimerCheckShowAds = false;
            timerCheckShowAdsValue = 0;
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (stopTimerCheckShowAds)
                {
                    return false;
                }
                else
                {
                    timerCheckShowAdsValue++;
                    if (timerCheckShowAdsValue > 20 * 60)
                    {
                        timerCheckShowAdsValue = 0;
                        Xamarin.Forms.DependencyService.Get<IAdmobInterstitial>().Show(App.AndroidFullScreenAdmobId, this.PauseCommand, this.PlayCommand, this.FailedToLoadCommand);
                    }
                    return true;
                }
            });
        }
	}
}
