/*
 * Builds a 64-unit header bar with a title and optional back, search and info icons, arranged
 * differently by platform. On Android the bare images and the title go straight into this
 * horizontal stack in the order back, title, search, info. Elsewhere their wrapper layouts sit at
 * fixed coordinates in an inner AbsoluteLayout, measured from App.ScreenSize.Width. Back and info
 * taps either navigate on their own or, when the matching handler flag is set, only raise
 * BackTapped or InfoTapped; search taps always raise SearchTapped, which pages subscribe to after
 * construction.
 */
using System;
using Xamarin.Forms;
using MovieLink.Views;

namespace MovieLink.CustomViews
{
	public class CustomNavigation : StackLayout
	{
		Image imgInfo;
		Image imgSearch;
		Label lblTitle;
		Image imgBack;

		public CustomNavigation(bool showBack = false, bool showSearch = false, bool showInfo = true, string navName = "RSS Media Player", bool handlerOnBack = false, bool handlerOnInfo = false)
		{ 
			this.BackgroundColor = Color.FromHex(App.AppHeaderColor);
			this.HeightRequest = 64;
			// Side padding applies only on Android, where the items flow in the stack; elsewhere
			// the absolute bounds already give each item its x offset.
			this.Padding = Device.OS == TargetPlatform.Android ? new Thickness(10, 0, 10, 0) : new Thickness(0, 0, 0, 0);

			imgInfo = new Image {
				Source = ImageSource.FromFile("icon_info"),
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = 30,
				HeightRequest = 30
			};

			var tappedInfo = new TapGestureRecognizer();

			// With the default false the tap pushes AppInfoView on this view's Navigation; with
			// true it only raises InfoTapped, so the tap does nothing until a page subscribes.
			if (!handlerOnInfo)
				tappedInfo.Tapped += (s, e) => this.Navigation.PushAsync(new AppInfoView());
			else
				tappedInfo.Tapped += HandleTappedOnInfo;

			// The recognizer sits on the image, not on infoLayout, so taps also work on Android,
			// where the image is added without its wrapper.
			imgInfo.GestureRecognizers.Add(tappedInfo);

			StackLayout infoLayout = new StackLayout
			{
				Children = {
					imgInfo
				}
			};

			AbsoluteLayout.SetLayoutFlags(infoLayout, AbsoluteLayoutFlags.None);
			// Info starts 40 from the right edge and search 80 from it, leaving a 10-unit gap
			// between the two 30-unit icons.
			AbsoluteLayout.SetLayoutBounds(infoLayout, new Rectangle(App.ScreenSize.Width - 40, 20, 30, 30));

			imgBack = new Image
			{
				Source = ImageSource.FromFile("icon_back"),
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = 30,
				HeightRequest = 30
			};

			TapGestureRecognizer tappedBack = new TapGestureRecognizer();

			// By default the current page is popped; with handlerOnBack set, the page decides what
			// back does through BackTapped.
			if (!handlerOnBack)
				tappedBack.Tapped += (s, e) => this.Navigation.PopAsync();
			else
				tappedBack.Tapped += HandleTappedOnBack;
			imgBack.GestureRecognizers.Add(tappedBack);

			StackLayout backLayout = new StackLayout
			{
				Children = {
					imgBack
				}
			};

			AbsoluteLayout.SetLayoutFlags(backLayout, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(backLayout, new Rectangle(10, 20, 30, 30));

			imgSearch = new Image {
				Source = ImageSource.FromFile("icon_search"),
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = 30,
				HeightRequest = 30
			};

			var tappedSearch = new TapGestureRecognizer();
			tappedSearch.Tapped += HandleTappedOnSearch;

			imgSearch.GestureRecognizers.Add(tappedSearch);

			StackLayout searchLayout = new StackLayout
			{
				Children = {
					imgSearch
				}
			};

			AbsoluteLayout.SetLayoutFlags(searchLayout, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(searchLayout, new Rectangle(App.ScreenSize.Width - 80, 20, 30, 30));

			// The Android label gets no absolute bounds and relies on FillAndExpand to take the
			// room left between the icons.
			if (Device.OS == TargetPlatform.Android)
			{
				lblTitle = new Label {
					TextColor = Color.White,
					BackgroundColor = Color.Transparent,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.Center,
					FontSize = 20,
					Text = navName,
					FontAttributes = FontAttributes.Bold,
					FontFamily = "Droid Sans Mono",
					HorizontalTextAlignment = TextAlignment.Center
				};

			}
			else {
				lblTitle = new Label
				{
					HorizontalTextAlignment = showBack ? TextAlignment.Start : TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					FontSize = 20,
					FontAttributes = FontAttributes.Bold,
					TextColor = Color.White,
					Text = navName,
					HeightRequest = 30
				};

				// The width keeps the title clear of the right-hand icons: on a 375-wide screen it
				// is 235 with search, ending at x 285 before search at 295, or 275 without, ending
				// at 325 before info at 335.
				var searchIconWidth = showSearch ? App.ScreenSize.Width - 140 : App.ScreenSize.Width - 100;

				AbsoluteLayout.SetLayoutFlags(lblTitle, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(lblTitle, new Rectangle(50, 20, searchIconWidth, 30));
			}  

			// On Android the order of the Children.Add calls sets the left-to-right order of the
			// items.
			if (Device.OS == TargetPlatform.Android)
			{
				this.Orientation = StackOrientation.Horizontal;

				if (showBack)
					this.Children.Add(imgBack);

				this.Children.Add(lblTitle);

				if (showSearch)
					this.Children.Add(imgSearch);

				if (showInfo)
					this.Children.Add(imgInfo);
			}
			else
			{
				// The title is always added; info, back and search appear only when their flags
				// ask for them.
				AbsoluteLayout layout = new AbsoluteLayout();
				layout.WidthRequest = App.ScreenSize.Width;
				layout.HeightRequest = 64;
				layout.BackgroundColor = Color.Red;
				layout.VerticalOptions = LayoutOptions.Fill;
				layout.Children.Add(lblTitle);

				if (showInfo)
					layout.Children.Add(infoLayout);

				if (showBack)
					layout.Children.Add(backLayout);

				if (showSearch)
					layout.Children.Add(searchLayout);
				
				this.Children.Add(layout);
			}
		}

		public event EventHandler InfoTapped;
		public event EventHandler SearchTapped;
		public event EventHandler BackTapped;

		/// <summary>
		/// InfoTapped is raised only when it has a subscriber, otherwise the tap is dropped; search
		/// and back below follow the same pattern.
		/// </summary>
		public void HandleTappedOnInfo(object sender, EventArgs e)
		{
			if (InfoTapped != null)
			{
				this.InfoTapped(sender, e);
			}
		}

		public void HandleTappedOnSearch(object sender, EventArgs e)
		{
			if (SearchTapped != null)
			{
				this.SearchTapped(sender, e);
			}
		}

		public void HandleTappedOnBack(object sender, EventArgs e)
		{
			if (BackTapped != null)
			{
				this.BackTapped(sender, e);
			}
		}
	}
}
