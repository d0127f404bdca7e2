using System;
using Xamarin.Forms;

namespace MovieLink.CustomViews
{
	/// <summary>
    /// Customized Navigation bar for MainPage
	/// </summary>
	public class CustomMainNavigation : StackLayout
	{
		/// <summary>
        /// back button
		/// </summary>
		/// <returns>The back.</returns>
		Image back;
        /// <summary>
        /// share button
        /// </summary>
        /// <returns>The share.</returns>
		Image share;
        /// <summary>
        /// search button
        /// </summary>
        /// <returns>The search.</returns>
		Image search;
        /// <summary>
        /// about button
        /// </summary>
        /// <returns>The menu.</returns>
		Image menu;
        /// <summary>
        /// navigation title
        /// </summary>
        /// <returns>The title.</returns>
		Label title;

		/// <summary>
		/// The back and search flags add those buttons beside the title and info button; the share
		/// flag is not read.
		/// </summary>
		public CustomMainNavigation(bool showBackFunction,bool showShareFunction,bool showSearchFunction)
		{
			this.BackgroundColor = Color.FromHex(App.AppHeaderColor);  
			this.Padding = new Thickness(0, 0, 0, 0);  
			// Sizes come from App.ScreenSize, so this bar will not resize when the screen width
			// changes after it is built.
			this.WidthRequest = App.ScreenSize.Width; 
			this.HeightRequest = 64;

		

			title = new Label
			{
				HorizontalTextAlignment = TextAlignment.Center,
				FontSize = 20,
				FontAttributes = FontAttributes.Bold,
				TextColor = Color.White,
				Text = App.AppName
			};

			AbsoluteLayout.SetLayoutFlags(title, AbsoluteLayoutFlags.None);
			// SetLayoutBounds only applies while the child sits in an AbsoluteLayout; the title is
			// added to one below.
			AbsoluteLayout.SetLayoutBounds(title, new Rectangle(40, 0, 100, 64));

			menu = new Image
			{
				Source = ImageSource.FromFile("icon_info.png"),
				Aspect = Aspect.Fill,
				WidthRequest = 30,
				HeightRequest = 30,
			};

			StackLayout menuLayout = new StackLayout
			{
				Padding = new Thickness(17, 0, 17, 0),
				Children = {
					menu
				}
			};	

			AbsoluteLayout.SetLayoutFlags(menuLayout, AbsoluteLayoutFlags.None);
			// The info button sits at the right edge, clear of the title.
			AbsoluteLayout.SetLayoutBounds(menuLayout, new Rectangle(App.ScreenSize.Width - 64, 0, 64, 64));
			TapGestureRecognizer tappedOnMenu = new TapGestureRecognizer();
			tappedOnMenu.Tapped += HandleTappedOnMenu;
			menuLayout.GestureRecognizers.Add(tappedOnMenu);

			search = new Image
			{
				Source = ImageSource.FromFile("icon_search.png"),
				Aspect = Aspect.Fill,
				WidthRequest = 30,
				HeightRequest = 30
			};


			StackLayout searchLayout = new StackLayout
			{
				Children = {
					search
				}
			};
			AbsoluteLayout.SetLayoutFlags(searchLayout, AbsoluteLayoutFlags.None);
			// Width minus 82 places a 30-wide icon 52 points from the right edge, e.g. 238 on a
			// 320-wide screen.
			AbsoluteLayout.SetLayoutBounds(searchLayout, new Rectangle(App.ScreenSize.Width - 82, 16, 30, 30));
            TapGestureRecognizer tappedOnSearch = new TapGestureRecognizer();
			tappedOnSearch.Tapped += HandleTappedOnSearch;
			searchLayout.GestureRecognizers.Add(tappedOnSearch);

			back = new Image
			{
				Source = ImageSource.FromFile("icon_back.png"),
				Aspect = Aspect.Fill,
				WidthRequest = 30,
				HeightRequest = 30
			};

			StackLayout backLayout = new StackLayout
			{
				Children = {
					back
				}
			};
			AbsoluteLayout.SetLayoutFlags(backLayout, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(backLayout, new Rectangle(10, 24, 29, 36));
			TapGestureRecognizer tappedOnBack = new TapGestureRecognizer();
            // This pops from the Navigation of the page hosting the bar, so that page must be
            // inside a NavigationPage.
            tappedOnBack.Tapped += (s, e) =>{this.Navigation.PopAsync();};
			backLayout.GestureRecognizers.Add(tappedOnBack);
                  
            // The title and info button are always added; search and back as the flags ask.
            AbsoluteLayout layout = new AbsoluteLayout();
			layout.WidthRequest = App.ScreenSize.Width;
			layout.HeightRequest = 64;
			layout.BackgroundColor = Color.Red;
			layout.VerticalOptions = LayoutOptions.Fill;
			layout.Children.Add(title);
			layout.Children.Add(menuLayout);
			if (showSearchFunction)
				layout.Children.Add(searchLayout);
			if (showBackFunction)
				layout.Children.Add(backLayout);

			this.Children.Add(layout);
		}

		public event EventHandler MenuTapped;
		public event EventHandler SearchTapped;
		/// <summary>
		/// Raises MenuTapped with the tapped layout as sender; nothing happens when no handler is
		/// attached.
		/// </summary>
		public void HandleTappedOnMenu(object sender, EventArgs e)
		{
			if (MenuTapped != null)
			{
				this.MenuTapped(sender, e);
			}
		}

		public void HandleTappedOnSearch(object sender, EventArgs e)
		{
			if (SearchTapped != null)
			{
				this.SearchTapped(sender, e);
			} 
		}
        
	}
}
