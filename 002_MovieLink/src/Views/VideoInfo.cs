/*
 * Builds one horizontal row for a VideoLink, with a 100x100 thumbnail on the left and the name,
 * English name and time|year text on the right. Tapping anywhere on the row pushes a player page
 * for the same model onto the view's navigation stack. All values are read once in the
 * constructor, so the row does not follow later changes to the model.
 */
using System;
using Xamarin.Forms;
using MovieLink.Models;

namespace MovieLink.Views
{
	/// <summary>
	/// Represent a detail information of an item video
	/// </summary>
	public class VideoInfo : StackLayout
	{
		private Image image;
		private StackLayout info;

		/// <summary>
		/// The constructor.
		/// </summary>
		public VideoInfo(VideoLink model)
		{
			Padding = new Thickness(0, 0, 0, 10);
			Spacing = 5;
			Orientation = StackOrientation.Horizontal;

			double height = 120;

			// Image
			image = new Image {
				Aspect = Aspect.AspectFill,
				Source = !string.IsNullOrEmpty(model.Thumbnail) ? ImageSource.FromUri(new Uri(model.Thumbnail)) : ImageSource.FromFile("no_photo.png"),
				WidthRequest = 100,
				HeightRequest = 100,
			};
			// An empty or null Thumbnail falls back to the bundled no_photo.png. A non-empty value
			// must parse as an absolute Uri, or the Uri constructor throws and the row is never
			// built.
			AbsoluteLayout.SetLayoutFlags (image, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds (image, new Rectangle (0, 0, 100, 100));

			var leftStack = new StackLayout {
				WidthRequest = 100,
				HeightRequest = height,
				Padding = 0,
				Children = {
					new AbsoluteLayout {
						Children = {
							image
						}
					}
				}
			};

			// The three labels stack top to bottom.
			info = new StackLayout {
				Padding = new Thickness(0, 0, 0, 0),
				Children = {
					new Label {
						Text = model.Name,
						TextColor = Color.Black,
						FontSize = 15,
						HeightRequest = 40,
						FontFamily = App.AppFontName
					},
					new Label {
						Text = model.Name_En,
						TextColor = Color.Gray,
						VerticalOptions = LayoutOptions.End,
						FontAttributes = FontAttributes.Italic,
						FontFamily = App.AppFontName,
						FontSize = 13
					},
					new Label {
						// A null Time or Year adds nothing to the text. For example, Time "95 min"
						// with Year "2014" gives "95 min|2014", and both missing gives just "|".
						Text = model.Time + "|" + model.Year,
						TextColor = Color.Gray,
						VerticalOptions = LayoutOptions.End,
						FontAttributes = FontAttributes.Italic,
						FontFamily = App.AppFontName,
						FontSize = 13
					}
				}
			};

			AbsoluteLayout.SetLayoutFlags (info, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds (info, new Rectangle (160, 0, App.ScreenSize.Width - 170, 150));

			// Add to children
			Children.Add(leftStack);
			Children.Add(info);

			var tap= new TapGestureRecognizer ();
			// Each tap builds a new player page from this row's model.
			tap.Tapped += (s, e) => {
				// handle the tap
				Navigation.PushAsync(new AndroidVideoPlayer(model));
			};
			GestureRecognizers.Add (tap);
		}    
	}
}
