/*
 * Shows a fixed description and version text, plus buttons to share the app, rate it, or email the
 * developers. Each button's behaviour comes from a handler set up in the constructor. Which store
 * link is used depends on Device.OS: Android gets the Android links, and every other platform gets
 * the iOS ones. Sharing and emailing go through the platform IShareService found by
 * DependencyService. Rating instead opens a URI directly. The page content is a RelativeLayout
 * with the info stack filling the whole page and a 50-unit ad strip laid over its bottom edge.
 */
using System;
using Xamarin.Forms;
using MovieLink.CustomViews;
using MovieLink.Services;

namespace MovieLink.Views
{
    public class AppInfoView : ContentPage
    {
        public AppInfoView()
        {
            GASConnect.Track_App_Page("App Info");

            NavigationPage.SetHasNavigationBar(this, false);
            this.BackgroundColor = Color.White;
            this.Padding = 0;



            CustomNavigation navigation = new CustomNavigation(true, false, false, App.AppName, false, false);


            // A 50-unit grey strip hosting the ad view; it is positioned by the RelativeLayout
            // below rather than stacked under the buttons.
            var vwAd = new StackLayout{
                HeightRequest =50,
                BackgroundColor = Color.Gray,
                Children = {
                    new AdMobView()
                }
            };

            // The width is set to the full screen width and the height is fixed at 100, so a
            // longer text wraps within those bounds instead of growing the label.
            Label lbAppInfo = new Label()
            {
                Text = "Một công cụ tiện tích để xem phim. Có thể xem các loại tất cả các loại link với tốc độ nhanh.",
                TextColor = Color.Black,
                FontSize = 20,
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = App.ScreenSize.Width,
                HeightRequest = 100,
                LineBreakMode = LineBreakMode.WordWrap
            };

            Label lbAppVersion = new Label()
            {
                Text = "Phiên bản 1.0",
                TextColor = Color.Black,
                FontSize = 20,
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = App.ScreenSize.Width,
                HorizontalTextAlignment = TextAlignment.Center,
                HeightRequest = 50,
                LineBreakMode = LineBreakMode.WordWrap
            };

            Button btnShare = new Button()
            {
                Text = "Share App",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex(App.AppButtonColor),
                FontSize = 18,
                FontAttributes = FontAttributes.Bold,
                HeightRequest = 40,
                FontFamily = App.AppFontName
            };

            // The handler is async only so it can await the action sheet; the share calls
            // themselves are not awaited.
            btnShare.Clicked += async (object sender, EventArgs e) => {
                string shareLink = Device.OS == TargetPlatform.Android ? App.AndroidShareLink : App.iOSShareLink;
                // DisplayActionSheet returns the text of the chosen button, so the switch below
                // matches on the same "Facebook" and "Email" strings passed here.
                var answer = await DisplayActionSheet(null, "Cancel", null,"Facebook","Email");
                // Choosing "Cancel", or dismissing the sheet, matches no case, so nothing is
                // shared.
                switch (answer)
                {
                    case "Facebook":
                        DependencyService.Get<IShareService>().Facebook(App.AppName, shareLink);
                        break;
                    case "Email":
                        DependencyService.Get<IShareService>().Email(App.AppName, shareLink);
                        break;
                }        
            };

            Button btnRate = new Button()
            {
                Text = "Rate App",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex(App.AppButtonColor),
                FontSize = 18,
                FontAttributes = FontAttributes.Bold,
                HeightRequest = 40,
                FontFamily = App.AppFontName
            };

            btnRate.Clicked += (object s, EventArgs e) =>
            {
                // The platform check matches the share handler: Android uses AndroidRateLink, and
                // anything else uses iOSRateLink.
                string rateLink = Device.OS == TargetPlatform.Android ? App.AndroidRateLink : App.iOSRateLink;
                // new Uri throws UriFormatException if the configured link is not a valid absolute
                // URI, so these link settings must be full URLs.
                Device.OpenUri(new Uri(rateLink));
            };

            Button btnEmailUs = new Button()
            {
                Text = "Email Us",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex(App.AppButtonColor),
                FontSize = 18,
                FontAttributes = FontAttributes.Bold,
                HeightRequest = 40,
                FontFamily = App.AppFontName
            };

            // The recipient and message for the contact email are decided inside the platform
            // service, not on this page.
            btnEmailUs.Clicked += (object s, EventArgs e) =>
            {
                DependencyService.Get<IShareService>().SendContactEmail();
            };

            Button btnCallUs = new Button()
            {
                Text = "Call Us",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex(App.AppButtonColor),
                FontSize = 18,
                FontAttributes = FontAttributes.Bold,
                HeightRequest = 40,
                FontFamily = App.AppFontName
            };

           

            // The navigation bar sits at the top, and the padded inner stack holds the text and
            // buttons at 10-unit spacing.
            var vwInfo = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 0,
                Spacing = 0,
                Children = {
                    navigation,
                    new StackLayout
                    {
                        Padding = new Thickness(10,10),
                        Spacing = 10,
                        Children =
                        {
                            lbAppInfo,
                            lbAppVersion,
                            btnShare,
                            btnRate,
                            btnEmailUs
                        }
                    }
                }
            };


            // In a RelativeLayout, later children are drawn above earlier ones, so the ad strip
            // covers the bottom 50 units of the full-size info stack.
            Content = new RelativeLayout{
                Children =
                {
                    {vwInfo, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent((parent) =>
                        {
                            return parent.Width;
                        }),
                        Constraint.RelativeToParent((parent) =>
                        {
                            return parent.Height;
                        })
                    },
                    {vwAd, Constraint.Constant(0), Constraint.RelativeToParent((parent) =>
                        {
                            // Setting the ad's top at parent height minus 50 pins it to the bottom
                            // edge; for example, a 640-high page puts it at y = 590 with a height
                            // of 50.
                            return parent.Height - 50;
                        }),
                        Constraint.RelativeToParent((parent) =>
                        {
                            return parent.Width;
                        }),
                        Constraint.Constant(50)
                    }
                                        
                }
            };
        }
    }
}
