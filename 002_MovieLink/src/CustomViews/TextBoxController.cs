/*
 * Builds a labelled single-line input row: a title label in a fixed 90-wide left column and an
 * entry filling the rest of the screen width. Everything is placed by absolute bounds inside one
 * AbsoluteLayout. On Android a stretched background image sits under the entry. GetText reads back
 * what the user typed.
 */
using Xamarin.Forms;

namespace MovieLink.CustomViews
{
	public class TextBoxController : StackLayout
	{
		Label text;
		Entry textBox;

		public TextBoxController(string title,string placeHolder)
		{
			Padding = new Thickness(0, 8, 0, 0);
			Spacing = 0;
			if(Device.OS==TargetPlatform.iOS)
				HeightRequest = 38;
			else
				HeightRequest = 50;
			var viewWidth = 90.0;
			// Example: on a 360-wide screen this gives 360 - 90 - 20 = 250, so the background is
			// 240 wide at x 105 and the entry is 235 wide at x 106.
			var boxWidth = App.ScreenSize.Width - viewWidth - 20;

		    this.text = new Label
		    {
		        Text = title,
		        TextColor = Color.FromHex(App.AppMainColor),
                FontSize = 18,
		        VerticalOptions = LayoutOptions.Center,
		        HorizontalOptions = LayoutOptions.StartAndExpand,
		        HorizontalTextAlignment = TextAlignment.Start,
		        VerticalTextAlignment = TextAlignment.Center,
		        FontFamily = App.AppFontName
		    };
		    AbsoluteLayout.SetLayoutFlags(text, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(text, new Rectangle(10, 2, viewWidth, 48));

			var textBackground = new Image
			{
				Aspect=Aspect.Fill,Source=ImageSource.FromFile("textbox_bg.png")
			};
			AbsoluteLayout.SetLayoutFlags(textBackground, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(textBackground, new Rectangle(viewWidth + 15, 2, boxWidth - 10, 50));

			textBox = new CustomEntry
			{
				VerticalOptions=LayoutOptions.Center,
				HorizontalOptions=LayoutOptions.FillAndExpand,
				Placeholder=placeHolder,
				TextColor=Color.Black,
				HeightRequest=48
			};
			AbsoluteLayout.SetLayoutFlags(textBox, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(textBox, new Rectangle(viewWidth + 16, 3, boxWidth - 15, 48));

			var layout = new AbsoluteLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				Children =
				{
					text
				}
			};
			// Added before the entry so the image is drawn beneath it.
			if (Device.OS == TargetPlatform.Android)
				layout.Children.Add(textBackground);
			layout.Children.Add(textBox); 

			Children.Add(layout);
		}

		public string GetText()
		{
			return textBox.Text;
		}
	}
}
