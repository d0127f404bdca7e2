/*
 * Draws a busy spinner over a stretched loading_bg.png background inside a fixed-size
 * RelativeLayout. The parameterless constructor uses 80x80 and a white spinner. The other
 * constructor takes the size and keeps the spinner's default color. Both pin the background and
 * spinner at the origin to the full size, and IsRunning passes straight through to the inner
 * ActivityIndicator.
 */
using Xamarin.Forms;

namespace MovieLink.CustomViews
{
	public class CustomActivityIndicator : RelativeLayout
	{
		public int Width { get; set; }

		public int Height { get; set; }

		private ActivityIndicator indicator;

		public CustomActivityIndicator ()
		{
			var width = 80;
			var height = 80;
			Width = width;
			Height = height;

			WidthRequest = width;
			HeightRequest = height;
			// Create the ActivityIndicator.
			indicator = new ActivityIndicator {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Color = Color.White
			};

			// The background is added before the spinner so the spinner draws on top. On Windows
			// Phone no background is added.
			if (Device.OS != TargetPlatform.WinPhone){
				// The constraints below size this image to 80x80, whatever its 100x100 request
				// says.
				var labelBg = new Image { WidthRequest = 100, HeightRequest = 100, Source = ImageSource.FromFile("loading_bg.png"), Aspect = Aspect.Fill };
				Children.Add (labelBg, Constraint.Constant (0), Constraint.Constant (0), Constraint.Constant (width), Constraint.Constant (height));
			}

			// Add it to the layout.
			Children.Add (indicator, Constraint.Constant (0), Constraint.Constant (0), Constraint.Constant (width), Constraint.Constant (height));
		}

		public CustomActivityIndicator (int width, int height)
		{
			Width = width;
			Height = height;

			WidthRequest = width;
			HeightRequest = height;
			// Create the ActivityIndicator.
			indicator = new ActivityIndicator {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			if (Device.OS != TargetPlatform.WinPhone){
				var labelBg = new Image { WidthRequest = width, HeightRequest = height, Source = ImageSource.FromFile("loading_bg.png"), Aspect = Aspect.Fill };
				Children.Add (labelBg, Constraint.Constant (0), Constraint.Constant (0), Constraint.Constant (width), Constraint.Constant (height));
			}

			// Add it to the layout.
			Children.Add (indicator, Constraint.Constant (0), Constraint.Constant (0), Constraint.Constant (width), Constraint.Constant (height));
		}

		public bool IsRunning{

			get{
				return indicator.IsRunning;
			}
			set{
				indicator.IsRunning = value;
			}
		}
	}
}
