/*
 * Builds one row of the link list: a label bound to Name and a trash button bound to the row's
 * DeleteCommand. Because the bindings resolve against the row's LinkItem, pressing the button asks
 * the page to confirm and delete that link.
 */
using Xamarin.Forms;

namespace MovieLink.Views
{
	public class LinkItemCell : ViewCell
	{
		public LinkItemCell()
		{
			//create controls
			var lbName = new Label 
			{ 
				HeightRequest = 60,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				TextColor = Color.FromHex(App.AppMainColor)
			}; 
			lbName.SetBinding(Label.TextProperty, "Name");

			// The button is 40 units square on Android and 20 on other platforms.
			Button btnDelete = new Button
			{ 
				Image = (FileImageSource)ImageSource.FromFile("icon_trash"),
				HorizontalOptions = LayoutOptions.End, 
				BorderColor = Color.Transparent,
				BorderWidth = 0,
				BackgroundColor = Color.Transparent,
				WidthRequest = Device.OS == TargetPlatform.Android ? 40 : 20,
				HeightRequest = Device.OS == TargetPlatform.Android ? 40 : 20,
				VerticalOptions = LayoutOptions.Center
			};
			// "." binds the whole LinkItem as the parameter, which DeleteLink casts back to
			// LinkItem.
			btnDelete.SetBinding(Button.CommandParameterProperty, ".");
			btnDelete.SetBinding(Button.CommandProperty, "DeleteCommand");

			StackLayout layout = new StackLayout
			{
				Padding = new Thickness(10, 0, 10, 0),
				Orientation = StackOrientation.Horizontal,
				Children = {
					lbName,
					new StackLayout {
						Padding = new Thickness(0,10,0,10),
						Children = {
						btnDelete
						}
					}
				}
			};

			View = layout;
		}
	}
}
