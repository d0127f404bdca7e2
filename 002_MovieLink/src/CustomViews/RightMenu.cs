/*
 * Builds a horizontal purple side panel with an add icon on the left and a tagline beside it.
 * Tapping the icon slides the whole panel off the right edge of the screen.
 */
using System;
using Xamarin.Forms;

namespace MovieLink.CustomViews
{
    public class RightMenu : StackLayout
    {
        public event EventHandler ItselfTapped;
        public RightMenu( int selectedIndex)
        {
            
            Padding = 0;
            Spacing = 0;
            BackgroundColor = Color.FromHex("ce93d8");
			Orientation = StackOrientation.Horizontal;

				var menuWidth = 200;

				var addIcon = new Image { Source = ImageSource.FromFile("icon_add") };

				var closePanel = new StackLayout{Padding=10};
				closePanel.Children.Add(addIcon);
				var closeTap = new TapGestureRecognizer();
				closeTap.Tapped += async (s, e) =>
				{
					// Moves the panel's left edge to the screen width so it ends fully off-screen,
					// 200 wide and full height, over 300 ms.
					await this.LayoutTo(new Rectangle(App.ScreenSize.Width, 0, menuWidth, App.ScreenSize.Height), 300, Easing.CubicIn);
				};
				closePanel.GestureRecognizers.Add(closeTap);
               
				Children.Add(closePanel);

			var messageStackLayout = new StackLayout
			{
				Padding = 10,
				Spacing = 10
			};
			messageStackLayout.Children.Add(new Label { Text = "A new way to play movie." });
            Children.Add(messageStackLayout);
        }
    }
}
