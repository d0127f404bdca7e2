/*
 * Lays out one list row for a video: a square thumbnail beside a vertical stack of the name, the
 * English name and a year/status line. The cell takes no model. Every view gets its value by data
 * binding from the cell's binding context, so the same template can show any item whose property
 * names match these paths.
 */
using MovieLink.Models;
using Xamarin.Forms;

namespace MovieLink.Views
{
	public class VideoItemCell: ViewCell
	{
		public VideoItemCell ()
		{
			var name = new Label () {
				HeightRequest = 35,
				VerticalTextAlignment = TextAlignment.Start,
				HorizontalTextAlignment = TextAlignment.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				TextColor = Color.FromHex (App.AppMainColor),
				FontAttributes = FontAttributes.Bold,
			};
			// The binding paths Name, Name_En, YearTime and Thumbnail are VideoLink property
			// names.
			name.SetBinding (Label.TextProperty, "Name");

			var nameEn = new Label () {
				HeightRequest = 25,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				TextColor = Color.FromHex("cccccc"),
				LineBreakMode = LineBreakMode.TailTruncation,
				FontSize = 12
			};
			nameEn.SetBinding (Label.TextProperty, "Name_En");

			var status = new Label () {
				HeightRequest = 20,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				TextColor = Color.FromHex("cccccc"),
				LineBreakMode = LineBreakMode.TailTruncation,
				FontSize = 10
			};
			// YearTime already joins year and status, for example "2015 | HD", so this label needs
			// no formatting of its own.
			status.SetBinding(Label.TextProperty, "YearTime");

			var image = new Image {
				Aspect = Aspect.AspectFill,
				WidthRequest = 80,
				HeightRequest = 80,
				HorizontalOptions = LayoutOptions.Start,
			};
			// Thumbnail is a string, and the binding converts it to an image source.
			image.SetBinding (Image.SourceProperty, "Thumbnail");

			// Panel
			var stack = new StackLayout {
				Padding = new Thickness (10, 10, 10, 10),
				Orientation = StackOrientation.Horizontal,
				Children = {
					image,
					new StackLayout {
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Orientation = StackOrientation.Vertical,
						Children = {
							name,
							nameEn,
							status							
						}
					}
				}
			};

			View = stack; // RootStack
		}                    
	}
}
