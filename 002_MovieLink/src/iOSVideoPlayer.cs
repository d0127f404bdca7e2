/*
 * A Xamarin.Forms page that plays one episode of a VideoLink, lets the user pick a server and an
 * episode, and lays its own play, pause, seek, previous, next and full-screen controls over the
 * player. The constructor builds the layout, subscribes to MessagingCenter messages for app sleep
 * and resume, player progress, end of playback and leaving full screen, and starts loading the
 * last episode of the first server. Every load goes through LoadRealLink, which asks DataService
 * for a playable address, passes it through GetRealLink and leaves the player paused with the play
 * buttons shown. Tapping play requests an AdMob interstitial and starts a one-second timer that
 * requests another after twenty minutes; pausing, changing episode or leaving the page stops it.
 * The site picker's title, the episode picker's list and selectedIndexLink must agree, because
 * next and previous step from that index through the pickers.
 */
using MovieLink.Models;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace MovieLink
{
    public class iOSVideoPlayer : ContentPage
    {

        /// <summary>
        /// Wrapper around the native player; playback is driven by writing its VideoPlayer's
        /// PlayerAction, Seek and FileSource properties.
        /// </summary>
        Views.VideoPlayerView player;

        /// <summary>
        /// Holds the Sites list, each with an ordered Episodes list; every picker lookup and next
        /// or previous step indexes into these lists.
        /// </summary>
        VideoLink videoData { get; set; }

        Grid grdSites;
        CustomViews.RightMenu rightMenu;
        CustomViews.CustomNavigation topBar;

        StackLayout adMobView;

        CustomViews.PickerController sitePicker;
        CustomViews.PickerController linkPicker;

        CustomViews.CustomActivityIndicator loadingIndicator;

        /// <summary>
        /// Kept equal to App.IsFullScreenMode by ShowFullScreen; a tap on the video uses it to pick
        /// which of the two full-screen icons to show.
        /// </summary>
        bool isFullScreen = false;
        Image imgShowVideoFullScreen;
        Image imgShowVideoNormal;
        Image imgPlayButton;
        Image imgNextButton;
        Image imgPrevButton;
        Image imgPauseButton;
        Image imgResumeButton;

        WebView wvDescription;

        CustomViews.CustomSlider timeSlider;
        Label lblTimer;
        /// <summary>
        /// While true, progress messages are ignored; each successful load sets it back to false.
        /// </summary>
        bool isMovingEnded = false;
        /// <summary>
        /// Index of the loaded episode within the current site's Episodes, set on each load so
        /// GoToNextMovie and GoToPrevMovie know where to step from.
        /// </summary>
        int selectedIndexLink = 0;
        StackLayout layoutActionPanel;

        RelativeLayout relativeLayout;
        /// <summary>
        /// Read by the action panel's Y constraint on every layout pass, so a new value takes
        /// effect only at the next layout, which ShowFullScreen forces.
        /// </summary>
        double layoutActionPanelY;
        /// <summary>
        /// True only while SitePicker_PickerSelectedIndexChanged rebuilds the episode list, so
        /// index changes raised by that rebuild do not load an episode.
        /// </summary>
        private bool isUpdatingSiteLink = false;
        /// <summary>
        /// Set when PlayCommand runs and read on app resume: if still set, resume restarts playback
        /// instead of leaving the video paused.
        /// </summary>
        private bool isShowingAds = false;

        /// <summary>
        /// Last position reported by the player or released on the slider; resume seeks back to it
        /// and every load resets it to 0.
        /// </summary>
        private double currentSeekMovie;
        /// <summary>
        /// When set, the running ad timer returns false on its next tick and stops;
        /// ShowAdsAfter20Minutes clears it.
        /// </summary>
        private bool stopTimerCheckShowAds;
        /// <summary>
        /// Seconds of play counted by the ad timer, one per tick.
        /// </summary>
        private int timerCheckShowAdsValue;
        // Only the newest ad timer counts, so starting it again does not make the ads come sooner.
        private int timerCheckShowAdsRun;
        private bool adShown;
        /// <summary>
        /// Set once the back button is tapped, so a later PlayCommand does not restart a page that
        /// is being closed.
        /// </summary>
        private bool bUserClickedBackButton;

        /// <summary>
        /// Each command is created on first use and then reused, so every call to the interstitial
        /// service receives the same instances.
        /// </summary>
        private ICommand _playCommand;
        public ICommand PlayCommand =>
            _playCommand ?? (_playCommand = new Command((object m) =>
            {
                PlayVideoCommand(true);
            }));

        private ICommand _pauseCommand;
        public ICommand PauseCommand =>
            _pauseCommand ?? (_pauseCommand = new Command((object m) =>
            {
                PlayVideoCommand(false);
            }));

        private ICommand _failedToLoadCommand;
        public ICommand FailedToLoadCommand =>
            _failedToLoadCommand ?? (_failedToLoadCommand = new Command((object m) =>
            {
                LoadFbAdsWhenAdmobFailed();
            }));

        /// <summary>
        /// Backs both PauseCommand (false) and PlayCommand (true); the play path marks
        /// isShowingAds, resumes unless the user tapped back, and restarts the twenty-minute
        /// countdown from zero.
        /// </summary>
        private void PlayVideoCommand(bool b)
        {
            if (!b)
            {
                player.VideoPlayer.PlayerAction = VideoState.PAUSE;
            }
            else
            {
                this.isShowingAds = true;
                if(!bUserClickedBackButton)
                {
                    player.VideoPlayer.PlayerAction = VideoState.PLAY;
                }

                this.ShowAdsAfter20Minutes();
            }
        }

        /// <summary>
        /// Clears isShowingAds, so a later app resume takes the branch that leaves the video paused
        /// at its saved position.
        /// </summary>
        private void LoadFbAdsWhenAdmobFailed()
        {
            this.isShowingAds = false;
        }

        public iOSVideoPlayer(VideoLink video)
        {
            App.CurrentPage = "iOSVideoPage";
            App.IsFullScreenMode = false;
            GASConnect.Track_App_Page("iOS Movie Player");

            this.videoData = video;

            NavigationPage.SetHasNavigationBar(this, false);
            Title = video.Name;
            BackgroundColor = Color.White;

            // Created before anything else because LoadRealLink, called further down, shows and
            // hides it.
            loadingIndicator = new CustomViews.CustomActivityIndicator();
            loadingIndicator.IsEnabled = false;
            loadingIndicator.IsVisible = false;

            currentSeekMovie = 0;
            this.bUserClickedBackButton = false;

            // On sleep the video is paused and full screen is left; on resume the page either
            // restarts playback (an ad was being shown) or pauses at the saved position with the
            // play controls showing.
            MessagingCenter.Subscribe<string>(this, "OnAppStateChanged", (action) =>
            {
                if (action == "Sleep")
                {
                    // Pauses only a playing video, so a stopped or already paused player keeps its
                    // state.
                    if (player.VideoPlayer.PlayerAction == VideoState.PLAY)
                    {
                        player.VideoPlayer.PlayerAction = VideoState.PAUSE;
                    }
                    isShowingAds = false;
                    ShowFullScreen(false);
                }
                else if (action == "Resume")
                {
                    // isShowingAds is cleared on both resume paths, so it affects only the first
                    // resume after PlayCommand.
                    if (isShowingAds)
                    {
                        if (player.VideoPlayer.PlayerAction == VideoState.PAUSE)
                        {
                            player.VideoPlayer.PlayerAction = VideoState.PLAY;
                            ShowAdsAfter20Minutes();
                        }
                        isShowingAds = false;
                    }
                    else
                    {
                        // Seeking to currentSeekMovie before pausing puts the player back where
                        // the last progress message or slider release left it.
                        imgPlayButton.IsVisible = true;
                        imgResumeButton.IsVisible = true;
                        imgPauseButton.IsVisible = false;
                        player.VideoPlayer.Seek = currentSeekMovie;
                        player.VideoPlayer.PlayerAction = VideoState.PAUSE;
                    }
                    ShowFullScreen(false);
                }
            });

            MessagingCenter.Subscribe<string>(this, "OnUserClickBackFromFullScreen", (s) =>
            {
                ShowFullScreen(false);
            });

            timerCheckShowAdsValue = 0;
            adShown = false;

            // Progress messages update the slider and the time label; updates are skipped while
            // isMovingEnded is set.
            MessagingCenter.Subscribe<VideoData>(this, "AVPlayerItemData", (VideoData videoData) =>
            {
                if (!isMovingEnded)
                {
                    // A zero duration is skipped so the slider's maximum does not collapse before
                    // the player knows the length.
                    if (videoData.Duration > 0)
                    {
                        timeSlider.Maximum = videoData.Duration;
                    }

                    // While the user drags, the player's position is not written back, so the
                    // thumb stays where the finger is until TouchUp seeks.
                    if (!timeSlider.isDragging)
                    {
                        currentSeekMovie = videoData.At;
                        timeSlider.Value = videoData.At;
                    }

                    lblTimer.Text = videoData.ToValueString();
                }
            });

            // At the end of an episode the controls switch to the play state, the player stops and
            // the next episode is chosen; on the last episode GoToNextMovie does nothing, so
            // playback simply stays stopped.
            MessagingCenter.Subscribe<VideoData>(this, "AVPlayerItemDataEnd", (VideoData videoData) =>
            {

                imgPlayButton.IsVisible = true;
                imgResumeButton.IsVisible = true;
                imgPauseButton.IsVisible = false;
                player.VideoPlayer.PlayerAction = VideoState.STOP;
                GoToNextMovie();
            });

            player = new Views.VideoPlayerView();

            grdSites = new Grid()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = {
                    new RowDefinition{ Height = new GridLength(1, GridUnitType.Star) },
                },
                ColumnDefinitions = {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                },
            };

            player.BackgroundColor = Color.Black;
            // 400 on tablets and 200 on phones, the same heights OnSizeAllocated uses for
            // portrait.
            player.HeightRequest = Device.Idiom == TargetIdiom.Tablet ? 400 : 200;
            player.VideoPlayer.AddVideoController = true;
            // Loads never start on their own; playback starts from a play tap or PlayCommand.
            player.VideoPlayer.AutoPlay = false;
            player.VideoPlayer.ActionBarHide = true;
            player.VideoPlayer.OnTap += this.VideoPlayer_OnTap;

            // The argument is evaluated here, so an empty Sites or Episodes list throws before the
            // call and lands in this catch. LoadRealLink sets imgPlayButton, imgResumeButton,
            // imgPauseButton and lblTimer only after awaiting the service, and those fields are
            // created further down this constructor.
            try
            {
                this.LoadRealLink(video.Sites[0].Episodes.Last().Link, false);
            }
            catch (Exception e)
            {
            }

            // The server picker starts at index 0 and the episode picker at the last episode,
            // matching the link loaded above; selectedIndexLink is set to the same last index.
            sitePicker = new CustomViews.PickerController("Server", video.Sites.Select(i => i.SiteName).ToList(), "-Select a server--", Color.FromHex(App.AppMainColor), 0);
            sitePicker.PickerSelectedIndexChanged += this.SitePicker_PickerSelectedIndexChanged;
            grdSites.Children.Add(sitePicker, 0, 0);


            linkPicker = new CustomViews.PickerController("Episode", video.Sites[0].Episodes.Select(i => i.Name).ToList(), "-Select an episode--", Color.FromHex(App.AppMainColor), video.Sites[0].Episodes.Count - 1);
            linkPicker.PickerSelectedIndexChanged += this.LinkPicker_PickerSelectedIndexChanged;
            selectedIndexLink = video.Sites[0].Episodes.Count - 1;
            grdSites.Children.Add(linkPicker, 0, 1);


            topBar = new CustomViews.CustomNavigation(true,false,true,video.Name,true,true);
            topBar.BackTapped += this.handleOnBack_Tapped;
            topBar.InfoTapped += this.handleOnInfo_Tapped;

            adMobView = new StackLayout() { HeightRequest = 50, BackgroundColor = Color.Transparent };
            adMobView.Children.Add(new CustomViews.AdMobView());

            // Height leaves room for the bar, player and pickers; for example a screen height of
            // 667 on a phone gives 667 - 450 = 217.
            wvDescription = new WebView
            {
                Margin = new Thickness(10,20,10,0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = App.ScreenSize.Width,
                HeightRequest = App.ScreenSize.Height - (Device.Idiom == TargetIdiom.Tablet ? 650 : 450),
                Source = new HtmlWebViewSource
                {
                    Html = GenerateDescriptionHtml(video.Description)
                }
            };

            // Stacks the top bar, player, pickers and description; OnSizeAllocated hides every
            // part but the player in landscape.
            var mainStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = 0,
                Spacing = 0,
                Children = { topBar, player, grdSites, wvDescription },
            };


            imgShowVideoFullScreen = new Image { Source = ImageSource.FromFile("icon_fullscreen"), WidthRequest = 20, HeightRequest = 20, IsVisible = true };
            TapGestureRecognizer tapGestureRecognizerFullScreen = new TapGestureRecognizer();
            tapGestureRecognizerFullScreen.Tapped += this.showVideoFullScreenGestureRecognizer_Tapped;
            imgShowVideoFullScreen.GestureRecognizers.Add(tapGestureRecognizerFullScreen);

            imgShowVideoNormal = new Image { Source = ImageSource.FromFile("icon_fullscreen_exit"), WidthRequest = 20, HeightRequest = 20, IsVisible = false };
            TapGestureRecognizer tapGestureRecognizerNormal = new TapGestureRecognizer();
            tapGestureRecognizerNormal.Tapped += this.showVideoNormalGestureRecognizer_Tapped;
            imgShowVideoNormal.GestureRecognizers.Add(tapGestureRecognizerNormal);

            imgNextButton = new Image { Source = ImageSource.FromFile("icon_next"), WidthRequest = 20, HeightRequest = 20 };
            TapGestureRecognizer tapGestureRecognizerNext = new TapGestureRecognizer();
            tapGestureRecognizerNext.Tapped += this.tapNextButtonGestureRecognizer_Tapped;
            imgNextButton.GestureRecognizers.Add(tapGestureRecognizerNext);

            imgPrevButton = new Image { Source = ImageSource.FromFile("icon_prev"), WidthRequest = 20, HeightRequest = 20 };
            TapGestureRecognizer tapGestureRecognizerPrev = new TapGestureRecognizer();
            tapGestureRecognizerPrev.Tapped += this.tapPrevButtonGestureRecognizer_Tapped;
            imgPrevButton.GestureRecognizers.Add(tapGestureRecognizerPrev);

            imgPauseButton = new Image { Source = ImageSource.FromFile("icon_pause"), WidthRequest = 20, HeightRequest = 20, IsVisible = false };
            TapGestureRecognizer tapGestureRecognizerPause = new TapGestureRecognizer();
            tapGestureRecognizerPause.Tapped += this.tapPauseButtonGestureRecognizer_Tapped;
            imgPauseButton.GestureRecognizers.Add(tapGestureRecognizerPause);

            imgPlayButton = new Image { Source = ImageSource.FromFile("icon_play"), WidthRequest = 80, HeightRequest = 80, IsVisible = false };
            TapGestureRecognizer tapGestureRecognizerPlay = new TapGestureRecognizer();
            tapGestureRecognizerPlay.Tapped += this.tapPlayGestureRecognizer_Tapped;
            imgPlayButton.GestureRecognizers.Add(tapGestureRecognizerPlay);

            imgResumeButton = new Image { Source = ImageSource.FromFile("icon_resume"), WidthRequest = 20, HeightRequest = 20 };
            // Shares the play recognizer, so the small resume icon and the large play button run
            // the same tap handler.
            imgResumeButton.GestureRecognizers.Add(tapGestureRecognizerPlay);

            timeSlider = new CustomViews.CustomSlider() { WidthRequest = App.ScreenSize.Width, HeightRequest = 20, Minimum = 0 };
            // The seek is sent only when the finger lifts, not on every value change while
            // dragging.
            timeSlider.TouchUp += (sender, e) =>
            {
                currentSeekMovie = timeSlider.Value;
                player.VideoPlayer.Seek = currentSeekMovie;
            };
            lblTimer = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = Color.White,
                FontSize = 14
            };

            // Half-transparent control bar, hidden until the video is tapped; its Y position comes
            // from layoutActionPanelY.
            layoutActionPanel = new StackLayout()
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(5),
                Spacing = 5,
                BackgroundColor = Color.Black,
                Opacity = 0.5,
                IsVisible = false,
                Children = {
                    timeSlider,
                    new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.StartAndExpand,
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(0),
                        Spacing = 20,
                        Children = { imgResumeButton , imgPauseButton, imgPrevButton, imgNextButton, lblTimer, imgShowVideoFullScreen, imgShowVideoNormal  }
                    }
                }
            };

            relativeLayout = new RelativeLayout();

            // Children added later sit above earlier ones, so the ad bar, action panel, play
            // button and loading indicator all overlay mainStack.
            relativeLayout.Children.Add(mainStack,
                    Constraint.Constant(0),
                    Constraint.Constant(0),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Width;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Height;
                    })
                );

            // Ad bar pinned to the bottom 50 units, for example at Y 617 on a parent 667 high.
            relativeLayout.Children.Add(adMobView, Constraint.Constant(0),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height - 50;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }),
                Constraint.Constant(50));

            // Starts 10 units below the player height; OnSizeAllocated later sets it to exactly
            // the player height in portrait, or 60 above the bottom in landscape.
            layoutActionPanelY = Device.Idiom == TargetIdiom.Tablet ? 410 : 210;
            relativeLayout.Children.Add(layoutActionPanel,
                    Constraint.Constant(0),
                    Constraint.RelativeToParent((parent) => layoutActionPanelY),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Width;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Height;
                    })
                );

            // Horizontally centred for a 60-wide button: on a parent 375 wide, X = 375 / 2 - 30 =
            // 157.5.
            relativeLayout.Children.Add(imgPlayButton,
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Width / 2 - 30;
                    }),
                    Constraint.Constant(Device.Idiom == TargetIdiom.Tablet ? 220 : 120),
                    Constraint.Constant(60),
                    Constraint.Constant(60));

            // Centred from the indicator's current size; the width and height constants are taken
            // from it once, here.
            relativeLayout.Children.Add(loadingIndicator,
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width / 2 - loadingIndicator.Width / 2;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height / 2 - loadingIndicator.Height / 2;
                }),
                Constraint.Constant(loadingIndicator.Width),
                Constraint.Constant(loadingIndicator.Height));

            this.Content = relativeLayout;
        }

        /// <summary>
        /// The description is placed inside the body as it is, without encoding, so its own HTML
        /// markup is rendered.
        /// </summary>
        string GenerateDescriptionHtml(string html)
        {
            return @"<html>
                    <head>
                    <style type='text/css'>
                        body { font-family:Helvetica Neue; font-size:17px !important; font-weight: normal !important; line-height: 25px; margin:0px; padding:0px; } 
                        p { padding: 3px 0px; } .margin-top-20 {margin-top: 20px} 
                        ul {margin: 0px; padding-left: 20px;}
                    </style>
                    </head>
                    <body><div>" + html + "</div></body></html>";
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
        /// Pausing also stops the ad timer, so the twenty-minute count starts over on the next
        /// play.
        /// </summary>
        void tapPauseButtonGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            player.VideoPlayer.PlayerAction = VideoState.PAUSE;
            imgPlayButton.IsVisible = true;
            imgResumeButton.IsVisible = true;
            imgPauseButton.IsVisible = false;

            this.stopTimerCheckShowAds = true;
        }

        /// <summary>
        /// Each play tap records the time, requests an interstitial and restarts the twenty-minute
        /// countdown.
        /// </summary>
        void tapPlayGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            player.VideoPlayer.PlayerAction = VideoState.PLAY;
            imgPlayButton.IsVisible = false;
            imgResumeButton.IsVisible = false;
            imgPauseButton.IsVisible = true;
            App.AdmobInterstitialLatestTimeShow = DateTime.Now;
            DependencyService.Get<Services.IAdmobInterstitial>().Show(App.iOSFullScreenAdmobId, PauseCommand, PlayCommand, FailedToLoadCommand);
            this.ShowAdsAfter20Minutes();
        }

        /// <summary>
        /// Any tap, single or double, toggles the control bar and refreshes which full-screen icon
        /// it shows.
        /// </summary>
        private void VideoPlayer_OnTap(Controls.MyVideoPlayer player, bool IsDoubleTap)
        {
            imgShowVideoNormal.IsVisible = this.isFullScreen;
            imgShowVideoFullScreen.IsVisible = !this.isFullScreen;
            layoutActionPanel.IsVisible = !layoutActionPanel.IsVisible;
        }

        void showVideoNormalGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ShowFullScreen(false);    
        }
        void showVideoFullScreenGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ShowFullScreen(true);
        }

        /// <summary>
        /// Records the mode both on the page and in App, announces it through the
        /// OnMovieSetFullScreen message with "FullScreen" or "Normal" as sender, and hides the
        /// control bar.
        /// </summary>
        private void ShowFullScreen(bool b)
        {
            App.IsFullScreenMode = b;
            isFullScreen = b;
            if (isFullScreen)
            {
                MessagingCenter.Send<string>("FullScreen", "OnMovieSetFullScreen");
            }
            else
            {
                MessagingCenter.Send<string>("Normal", "OnMovieSetFullScreen");
            }

            imgShowVideoNormal.IsVisible = b;
            imgShowVideoFullScreen.IsVisible = !b;

            layoutActionPanel.IsVisible = false;
            // Only entering full screen moves the bar to the top; leaving it relies on the next
            // OnSizeAllocated to set the position back.
            if (b)
            {
                layoutActionPanelY = 0;
                relativeLayout.ForceLayout();
            }

        }

        /// <summary>
        /// Resets the saved position, shows the indicator, fetches the playable link and, on
        /// "Success", loads it paused with the play controls showing; any other status, a null
        /// result or an exception shows an alert.
        /// </summary>
        private async void LoadRealLink(string url, bool play)
        {
            try
            {
                this.currentSeekMovie = 0;
                this.ShowLoading(true);
                var result = await Services.DataService.GetVideoLink(url);
                if (result != null)
                {
                    if (result.Status == "Success")
                    {
                        // GetRealLink can turn the address into a resolved YouTube download URL or
                        // an empty string.
                        player.VideoPlayer.FileSource = GetRealLink(result.Link);
                        player.VideoPlayer.AutoPlay = false;
                        player.VideoPlayer.PlayerAction = VideoState.PAUSE;
                        imgPlayButton.IsVisible = true;
                        imgResumeButton.IsVisible = true;
                        imgPauseButton.IsVisible = false;
                        isMovingEnded = false;
                        lblTimer.Text = "";
                    }
                    else
                    {
                        // The indicator is hidden only after the user dismisses this alert,
                        // because ShowLoading(false) runs after the await.
                        await DisplayAlert(App.AppName, "Có lỗi sảy ra khi tải phim. Vui lòng chọn link khác.", "OK");
                    }
                }
                else
                {
                    await DisplayAlert(App.AppName, "Có lỗi sảy ra khi tải phim. Vui lòng chọn link khác.", "OK");
                }

                this.ShowLoading(false);
            }
            catch (Exception e)
            {
                // Here the indicator is hidden first, then the alert is shown.
                this.ShowLoading(false);
                await DisplayAlert(App.AppName, "Có lỗi sảy ra khi tải phim. Vui lòng chọn link khác.", "OK");
            }
        }

        /// <summary>
        /// YouTube links are resolved with YoutubeExtractor to the first MP4 stream, falling back
        /// to the original link when none is found; links containing blogspot.com become an empty
        /// string; others pass through unchanged.
        /// </summary>
        private string GetRealLink(string link)
        {
            if (link.IndexOf("://www.youtube.com/") >= 0 || link.IndexOf("://youtu.be/") >= 0)
            {
                var videoInfos = YoutubeExtractor.DownloadUrlResolver.GetDownloadUrls(link, true);
                var info = videoInfos
                    .Where(i => i.VideoType == YoutubeExtractor.VideoType.Mp4)
                    .FirstOrDefault();
                return info != null ? info.DownloadUrl : link;
            }
            else if (link.IndexOf("blogspot.com") >= 0)
            {
                return string.Empty;
            }
            else
            {
                return link;
            }
        }

        /// <summary>
        /// Resets the ad countdown first, then loads the chosen episode of the site named by the
        /// server picker's title.
        /// </summary>
        private void LinkPicker_PickerSelectedIndexChanged(object sender, EventArgs e)
        {
            this.adShown = false;
            this.stopTimerCheckShowAds = true;
            this.timerCheckShowAdsValue = 0;

            // The ad state is reset even when the change comes from a site switch and is otherwise
            // ignored.
            if (isUpdatingSiteLink)
            {
                return;
            }

            try
            {
                Picker picker = sender as Picker;

                var siteName = sitePicker.GetTitle();
                var movieLink = string.Empty;
                // If several sites share the title, the last match wins; an index outside that
                // site's Episodes, including -1, throws into the catch below.
                foreach (var item in videoData.Sites)
                {
                    if (item.SiteName == siteName)
                    {
                        movieLink = item.Episodes[picker.SelectedIndex].Link;
                        this.selectedIndexLink = picker.SelectedIndex;
                    }
                }
                if (!string.IsNullOrEmpty(movieLink))
                {
                    LoadRealLink(movieLink, true);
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
        /// Rebuilds the episode list for the chosen site and loads its last episode; the flag keeps
        /// the episode handler from loading an episode while the list is replaced.
        /// </summary>
        private void SitePicker_PickerSelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = sender as Picker;

            try
            {
                isUpdatingSiteLink = true;
                var site = videoData.Sites[picker.SelectedIndex];
                linkPicker.UpdatePicker(site.Episodes.Select(i => i.Name).ToList());
                isUpdatingSiteLink = false;
                // The rebuilt list selects the last episode, the one loaded below.
                selectedIndexLink = site.Episodes.Count - 1;
                LoadRealLink(site.Episodes.Last().Link, true);
            }
            catch (Exception ex)
            {
                DisplayAlert(App.AppName, "Có lỗi sảy ra khi xem phim. Vui lòng chọn link khác.", "OK");
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Shows the description again when the page returns, for example after the info page
            // is popped.
            this.wvDescription.IsVisible = true;
        }

        /// <summary>
        /// Only checks that a following episode exists on the current site; the load itself is left
        /// to the episode picker's index change. On the last episode nothing changes.
        /// </summary>
        private void GoToNextMovie()
        {
            this.adShown = false;
            this.stopTimerCheckShowAds = true;
            this.timerCheckShowAdsValue = 0;

            var siteName = sitePicker.GetTitle();
            var movieLink = string.Empty;
            foreach (var item in videoData.Sites)
            {
                if (item.SiteName == siteName && this.selectedIndexLink < item.Episodes.Count - 1)
                {
                    movieLink = item.Episodes[this.selectedIndexLink + 1].Link;
                }
            }

            if (!string.IsNullOrEmpty(movieLink))
            {
                this.linkPicker.SetSelectedIndex(this.selectedIndexLink + 1);
            }
        }

        /// <summary>
        /// Mirror of GoToNextMovie; at index 0 nothing changes.
        /// </summary>
        private void GoToPrevMovie()
        {
            this.adShown = false;
            this.stopTimerCheckShowAds = true;
            this.timerCheckShowAdsValue = 0;

            var siteName = sitePicker.GetTitle();
            var movieLink = string.Empty;
            foreach (var item in videoData.Sites)
            {
                if (item.SiteName == siteName && this.selectedIndexLink > 0)
                {
                    movieLink = item.Episodes[this.selectedIndexLink - 1].Link;
                }
            }

            if (!string.IsNullOrEmpty(movieLink))
            {
                this.linkPicker.SetSelectedIndex(this.selectedIndexLink - 1);
            }
        }

        /// <summary>
        /// Compares the larger of the given size and App.ScreenSize on each axis. If ScreenSize is
        /// 375 by 667 and the page gets 667 by 375, both axes become 667, so 667 &lt; 667 is false
        /// and the page takes the landscape layout.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            double playerHeight = Device.Idiom == TargetIdiom.Tablet ? 400 : 200;
            double deviceWidth = Math.Max(width, App.ScreenSize.Width);
            double deviceHeight = Math.Max(height, App.ScreenSize.Height);

            bool isPortrait = deviceWidth < deviceHeight;

            // In landscape the player fills the whole height; in portrait it keeps the fixed 400
            // or 200.
            player.VideoPlayer.ContentHeight = isPortrait ? playerHeight : deviceHeight;
            player.VideoPlayer.ContentWidth = deviceWidth;
            player.HeightRequest = isPortrait ? playerHeight : deviceHeight;
            player.WidthRequest = deviceWidth;

            // Everything but the player is hidden in landscape.
            topBar.IsVisible = isPortrait;
            grdSites.IsVisible = isPortrait;
            adMobView.IsVisible = isPortrait;
            wvDescription.IsVisible = isPortrait;

            player.VideoPlayer.FullScreen = false;
            player.VideoPlayer.Orientation = Controls.MyVideoPlayer.ScreenOrientation.PORTRAIT;
            player.VideoPlayer.OrientationChanged();

            // Portrait puts the bar right under the player; landscape puts it 60 above the bottom,
            // for example 375 - 60 = 315.
            layoutActionPanelY = isPortrait ? playerHeight : height - 60;
            // The base class gets the enlarged sizes, not the ones passed in.
            base.OnSizeAllocated(deviceWidth, deviceHeight);
        }

        /// <summary>
        /// Enables, shows and animates the indicator together, or turns all three off.
        /// </summary>
        void ShowLoading(bool b)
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
            if (Parent == null)
            {
                MessagingCenter.Unsubscribe<string>(this, "OnAppStateChanged");
                MessagingCenter.Unsubscribe<string>(this, "OnUserClickBackFromFullScreen");
                MessagingCenter.Unsubscribe<VideoData>(this, "AVPlayerItemData");
                MessagingCenter.Unsubscribe<VideoData>(this, "AVPlayerItemDataEnd");
            }
        }

        /// <summary>
        /// Stops the ad timer and pauses a playing video, so pushing the info page or popping this
        /// page does not keep either running.
        /// </summary>
        protected override void OnDisappearing()
        {
            this.stopTimerCheckShowAds = true;
            if (player.VideoPlayer.PlayerAction == VideoState.PLAY)
            {
                player.VideoPlayer.PlayerAction = VideoState.PAUSE;
            }
            base.OnDisappearing();
        }

        /// <summary>
        /// Sets the flag before stopping, so a PlayCommand that arrives afterwards does not restart
        /// playback while the page is popped.
        /// </summary>
        void handleOnBack_Tapped(object sender, EventArgs e)
        {
            this.bUserClickedBackButton = true;
            player.VideoPlayer.PlayerAction = VideoState.STOP;
            Navigation.PopAsync();
        }

        /// <summary>
        /// Pauses and shows the play controls before pushing the info page, so returning leaves the
        /// video paused.
        /// </summary>
        void handleOnInfo_Tapped(object sender, EventArgs e)
        {
            player.VideoPlayer.PlayerAction = VideoState.PAUSE;
            imgPlayButton.IsVisible = true;
            imgResumeButton.IsVisible = true;
            imgPauseButton.IsVisible = false;
            Navigation.PushAsync(new Views.AppInfoView());
        }

        /// <summary>
        /// Starts a one-second timer that counts seconds of play and requests an interstitial after
        /// twenty minutes; taking a new run number makes any earlier timer stop on its next tick.
        /// </summary>
        private void ShowAdsAfter20Minutes()
        {
            this.stopTimerCheckShowAds = false;
            this.timerCheckShowAdsValue = 0;
            var run = ++this.timerCheckShowAdsRun;

            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                // Returning false ends this timer for good; it is restarted only by another call
                // to this method.
                if (this.stopTimerCheckShowAds || run != this.timerCheckShowAdsRun)
                {
                    return false;
                }
                else
                {
                    this.timerCheckShowAdsValue++;
                    // Fires on tick 1201, when the count passes 20 * 60 = 1200; the count is reset
                    // and the timer keeps running, so the next request comes about twenty minutes
                    // later.
                    if (this.timerCheckShowAdsValue > 20 * 60)
                    {
                        this.timerCheckShowAdsValue = 0;
                        DependencyService.Get<Services.IAdmobInterstitial>().Show(App.iOSFullScreenAdmobId, PauseCommand, PlayCommand, FailedToLoadCommand);
                    }

                    return true;
                }
            });
        }
    }
}
