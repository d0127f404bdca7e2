/*
 * Wraps a SearchBar on a half-transparent black strip and passes its actions on to subscribers of
 * this view. On iOS the bar fills the strip, and the whole control hides itself when the text
 * becomes null. Elsewhere a 60-wide cancel label sits beside a bar sized to the rest of the screen
 * width. Search presses raise HandleSpecialSearchButtonPressed and cancel taps raise
 * HandleSpecialCancelButtonPressed, each only when someone has subscribed.
 */
using System;
using Xamarin.Forms;

namespace MovieLink.CustomViews
{
	public class CustomSearchBar : StackLayout
	{
		private SearchBar innerSearch;
		int pageType;

		public string SearchText
		{
			get { return innerSearch.Text; }
			set { innerSearch.Text = value; }
		}

		public CustomSearchBar(int type)
		{
			// Alpha 128 out of 255 gives roughly half transparency.
			this.BackgroundColor = Color.FromRgba(0, 0, 0, 128);

			innerSearch = new SearchBar
			{
				Placeholder = "Nhập từ khóa",
				HorizontalOptions = LayoutOptions.Start
			};

			pageType = type;
			   
            if(Device.OS == TargetPlatform.iOS) 
			{
				innerSearch.HorizontalOptions = LayoutOptions.FillAndExpand;

				innerSearch.TextChanged += (object sender, TextChangedEventArgs e) =>
				{
					// Only a null new value hides the strip; other text changes leave it as it is.
					if (e.NewTextValue == null) 
					{
						this.IsVisible = false;
					}

				};

				innerSearch.SearchButtonPressed += HandleSearchButtonPressed;
				this.Children.Add(innerSearch);
			}
			else
			{
				this.Orientation = StackOrientation.Horizontal;
				this.Spacing = 0;

				// The bar width plus the 60-unit cancel label adds up to the screen width, and
				// Spacing 0 keeps the two flush.
				innerSearch.WidthRequest = App.ScreenSize.Width - 60;
				innerSearch.SearchButtonPressed += HandleSearchButtonPressed;

				var cancelButton = new Label
				{
					BackgroundColor = Color.Transparent,
					Text = "Hủy",
					TextColor = Color.White,
					WidthRequest = 60,
					FontSize = 18,
					HorizontalOptions = LayoutOptions.EndAndExpand,
					VerticalOptions = LayoutOptions.Center,
					FontFamily = App.AppHeaderFontName
				};

				var tappedOnCancel = new TapGestureRecognizer();
				tappedOnCancel.Tapped += HandleCancelButtonPressed;
				cancelButton.GestureRecognizers.Add(tappedOnCancel);

				this.Children.Add(innerSearch);
				this.Children.Add(cancelButton);
			}
		}

		public event EventHandler HandleSpecialSearchButtonPressed;
		public void HandleSearchButtonPressed(object sender, EventArgs e)
		{
			if (HandleSpecialSearchButtonPressed != null) 
			{
				this.HandleSpecialSearchButtonPressed(sender, e);
			}
		}

		public event EventHandler HandleSpecialCancelButtonPressed;
		public void HandleCancelButtonPressed(object sender, EventArgs e)
		{
			if (HandleSpecialCancelButtonPressed != null)
			{
				this.HandleSpecialCancelButtonPressed(sender, e);
			}
		}
	}
}
