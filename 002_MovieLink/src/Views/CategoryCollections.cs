/*
 * Lists the categories fetched from a given URL and opens a VideoLists page for whichever category
 * is tapped. The constructor starts an async load right away, then builds the list, navigation bar
 * and ad strip, with a loading indicator centred over them. LoadCategories copies the fetched
 * items into an ObservableCollection that becomes the list's ItemsSource, and toggles the
 * indicator through ShowLoading before and after the fetch. Tapping a row disables the list until
 * OnAppearing re-enables it when the page shows again. Each row is drawn by CategoryItemCell,
 * which binds a label to the item's Name.
 */
using System;
using Xamarin.Forms;
using MovieLink.Models;
using MovieLink.Services;
using System.Collections.ObjectModel;
using MovieLink.CustomViews;

namespace MovieLink.Views
{
    public class CategoryCollections : ContentPage
    {
        /// <summary>
        /// Replaced with a fresh collection on each successful load rather than cleared and
        /// refilled.
        /// </summary>
        private ObservableCollection<CategoryItem> categories;
        CustomActivityIndicator loadingIndicator;

        ListView lvCategories;
        RightMenu rightMenu;

        public CategoryCollections(string url, string name)
        {
			App.CurrentPage = "CategoryPage";
			GASConnect.Track_App_Page ("MainPage - Category Collections");
			NavigationPage.SetHasNavigationBar(this, false);
            this.BackgroundColor = Color.White;

            // The indicator must exist before LoadCategories runs, because ShowLoading touches it
            // at once.
            loadingIndicator = new CustomActivityIndicator();
            loadingIndicator.IsEnabled = false;
            loadingIndicator.IsVisible = false;

            LoadCategories(url);

            lvCategories = new ListView
            {
                RowHeight = 50,
                ItemTemplate = new DataTemplate(typeof(CategoryItemCell)),
                IsPullToRefreshEnabled = false,
                SeparatorColor = Color.FromHex(App.AppSeperateListColor)
            };

            // The tapped item is read as a CategoryItem; if it is some other type, the cast gives
            // null and that null is passed to VideoLists.
            lvCategories.ItemTapped += (object sender, ItemTappedEventArgs e) =>
            {
                var cat = e.Item as CategoryItem;
                Navigation.PushAsync(new VideoLists(cat));
                // Disabling the list blocks repeated taps from pushing several VideoLists pages;
                // OnAppearing turns it back on after returning.
                lvCategories.IsEnabled = false;
            };

            CustomNavigation navigation = new CustomNavigation(true, false, true, name.ToUpper(), false, false);

            var vwAd = new StackLayout
            {
                HeightRequest = 50,
                BackgroundColor = Color.Gray,
                Children =
                {
                    new AdMobView()
                }
            };

            var vwBody = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 0,
                Spacing = 0,
                Children =
                {
                    navigation,
                    lvCategories,
                    vwAd
                }
            };

            // The body fills the page, and the indicator is added after it so it draws on top.
            Content = new RelativeLayout
            {
                Children =
                {
                    {vwBody, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent((parent) =>
                        {
                            return parent.Width;
                        }),
                        Constraint.RelativeToParent((parent) =>
                        {
                            return parent.Height;
                        })
                    },
                    {loadingIndicator, Constraint.RelativeToParent((parent) =>
                        {
                            // Centres the indicator horizontally; for example, a 400-wide parent
                            // and a 40-wide indicator give x = 200 - 20 = 180.
                            return parent.Width/2 - loadingIndicator.Width/2;
                        }),
                        Constraint.RelativeToParent((parent) =>
                        {
                            return parent.Height/2 - loadingIndicator.Height/2;
                        }),
                        Constraint.Constant(loadingIndicator.Width),
                        Constraint.Constant(loadingIndicator.Height)
                    }
                }
            };                       
        }

        async void LoadCategories (string url)
        {
            ShowLoading(true);
            var data = await DataService.GetCategories(url);
            // A null result leaves the list's previous ItemsSource untouched, and the indicator is
            // still hidden below.
            if (data != null)
            {                
                categories = new ObservableCollection<CategoryItem>();

                foreach (var item in data)
                {
                    categories.Add(item);
                }

                lvCategories.ItemsSource = categories;                
            }
            // This runs on both the success and the null path, but only after the await completes.
            ShowLoading(false);
        }

        void ShowLoading(bool b)
        {
            loadingIndicator.IsEnabled = b;
            loadingIndicator.IsVisible = b;
            loadingIndicator.IsRunning = b;
        }
        
        /// <summary>
        /// This runs again every time the page returns to the foreground, which is what undoes the
        /// disable in the tap handler.
        /// </summary>
        protected override void OnAppearing() 
        {
            lvCategories.IsEnabled = true;
        }
    }

    public class CategoryItemCell : ViewCell
    {
        public CategoryItemCell()
        {
            var itemName = new Label
            {
                HeightRequest = 60,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.FromHex(App.AppMainColor)
            };

            // The binding resolves "Name" against the row's item, which is each CategoryItem
            // placed in the list's ItemsSource.
            itemName.SetBinding(Label.TextProperty, "Name");

            View = new StackLayout
            {
                Padding = new Thickness(10, 0, 10, 0),
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    itemName
                }
            };
        }
    }
}
