/*
 * Collects a name and a web link from the user and hands them to the rest of the app as a new
 * LinkItem. The constructor builds the page: two text boxes, a save button, a top navigation bar,
 * and a grey ad strip pinned at the bottom. Tapping save sends the item out through
 * MessagingCenter under the message name "AddNewLink", then pops this page off the navigation
 * stack. The page itself never stores the item, so whichever code subscribes to that message is
 * responsible for keeping it.
 */
using System;
using Xamarin.Forms;

using YoutubeExtractor;
using MovieLink.Models;
using MovieLink.CustomViews;

namespace MovieLink.Views
{
    public class AddVideoView : ContentPage
    {
        /// <summary>
        /// BtnSave_Clicked reads these back through GetText, so they must stay the same instances
        /// that were added to the layout.
        /// </summary>
        CustomViews.TextBoxController txtName, txtLink;
        Button btnSave;
		public AddVideoView ()
        {
            // Records the visible page in the shared static App.CurrentPage so other code can tell
            // which screen is showing.
            App.CurrentPage = "AddVideo";
            GASConnect.Track_App_Page("Add New Link");
            NavigationPage.SetHasNavigationBar(this, false);
            this.BackgroundColor = Color.White;

            txtName = new CustomViews.TextBoxController("Name","Name");
            txtLink = new CustomViews.TextBoxController("Link", "Link");

            btnSave = new Button
            {
                Text = "SAVE",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex(App.AppButtonColor),
                FontSize = 18,
                FontAttributes = FontAttributes.Bold,
                HeightRequest = 38,
                FontFamily = App.AppFontName,                
                IsEnabled = true
            };

            btnSave.Clicked += BtnSave_Clicked;

            CustomNavigation navigation = new CustomNavigation(true, false, true, App.AppName, false, false);

            // The scroll area's height is the screen height minus 50 for the ad strip below and 64
            // more, so the whole page fits the screen without overlapping the ad.
            ScrollView svControl = new ScrollView
            {
                HeightRequest = App.ScreenSize.Height - 50 - 64,
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Padding = 0,
                    Spacing = Device.OnPlatform(10, 0, 0),
                    Children =
                    {
                        txtName,
                        txtLink,
                        new StackLayout
                        {
                            Padding = new Thickness(10,18,10,0),
                            Children =
                            {
                                btnSave
                            }
                        }
                    }
                },
                Orientation = ScrollOrientation.Vertical,
                Padding = new Thickness(0, 0, 0, 0)
            };


            Content = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 0,
                Spacing = 0,
                Children =
                    {
                        navigation,
                        svControl,
                        new StackLayout{
                            HeightRequest =50,
                            BackgroundColor = Color.Gray,
                            Children = {
                                new AdMobView()
                            }
                        }
                    }
            };
        }

        void BtnSave_Clicked(object sender, EventArgs e)
        {
            var name = txtName.GetText();
            var link = txtLink.GetText();
            // Both fields are required, and an empty string counts as missing; the alert is not
            // awaited, so the method returns at once and the page stays open.
            if(string.IsNullOrEmpty(name) || string.IsNullOrEmpty(link))
            {
                DisplayAlert(App.AppName, "Please input all fields.", "OK");
                return;
            }

            // Disabling the button before sending means a second tap during the pop cannot send a
            // duplicate item.
            btnSave.IsEnabled = false;

            // The name is upper-cased and the link normalised before sending; only subscribers
            // registered for LinkItem with the "AddNewLink" message receive it.
            MessagingCenter.Send<LinkItem>(new LinkItem()
            {
                Name = name.ToUpper(),
                Link = CustomizeLink (link),
                Deleted = false
            }, "AddNewLink");

            Navigation.PopAsync();
        }

        string CustomizeLink (string l)
        {
            if(string.IsNullOrEmpty(l))
            {
                return string.Empty;
            }
            if (l.IndexOf ("http") < 0) {
                return "http://" + l;
            }
            return l;
        }
    }
}
