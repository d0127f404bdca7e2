/*
 * Builds a white form for adding a feed link, with Name and Link text entries and Save and Cancel
 * buttons. The form saves nothing itself. Button clicks are re-raised as SaveTapped and
 * CancelTapped, and the subscriber reads the typed values through GetVideoItem, which packs them
 * into a LinkItem marked not deleted.
 */
using System;
using Xamarin.Forms;
using MovieLink.Models;

namespace MovieLink.CustomViews
{
	/// <summary>
	/// Represent a view of Add new video
	/// </summary>
	public class AddRssMovieLinkForm : StackLayout
	{
		Label lblName;
		Entry txtName;
		Label lblLink;
		Entry txtLink;

		Button btnSave;
		Button btnCancel;

		/// <summary>
		/// The constructor.
		/// </summary>
		public AddRssMovieLinkForm(double width, double height)
		{
			this.WidthRequest = width;
			this.HeightRequest = height;

			this.BackgroundColor = Color.White;
			this.Padding = 0;

			lblName = new Label {
				Text = "Name",
				HorizontalOptions = LayoutOptions.Start,
				WidthRequest = 50,
				HeightRequest = 28,
				TextColor = Color.FromHex ("9c27b0")
			};

			// Each entry's width leaves room for the 50-wide label plus 30 of margin, so a form
			// width of 300 gives entries 220 wide.
			txtName = new Entry {
				HorizontalOptions = LayoutOptions.EndAndExpand,
				WidthRequest = width - 30 - 50,
				HeightRequest = 40,
				Placeholder = "Name"
			};

			// Row 1
			Children.Add(
				new StackLayout {
					HeightRequest = 60,
					Padding = 0,
					Children = {
						lblName, txtName
					}
				}
			) ;

			lblLink = new Label {
				Text = "Link",
				HorizontalOptions = LayoutOptions.Start,
				WidthRequest = 50,
				HeightRequest = 28,
				TextColor = Color.FromHex ("9c27b0")
			};

			txtLink = new Entry {
				HorizontalOptions = LayoutOptions.EndAndExpand,
				WidthRequest = width - 30 - 50,
				HeightRequest = 28,
				Placeholder = "Link"
			};

			Children.Add (new StackLayout {
				Children =
				{
					lblLink,
					txtLink,
				}
			});

			btnSave = new Button {
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Text = "Save",
			};
			btnSave.Clicked += HandleTapOnSave;

			btnCancel = new Button {
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Text = "Cancel"
			};
			btnCancel.Clicked += HandleTapOnCancel;

			Children.Add (new StackLayout {
				Orientation = StackOrientation.Horizontal,
				Children =
				{
					btnSave,
					btnCancel,
				}
			});
		}

		/// <summary>
		/// Reads the entries at the moment of the call, so the SaveTapped handler should call it
		/// after the user has typed. Id is left at 0.
		/// </summary>
		public LinkItem GetVideoItem(){
			return new LinkItem { 
				Name = txtName.Text,
				Link = txtLink.Text,
				Deleted = false
			};
		}

		public event EventHandler SaveTapped;
		public void HandleTapOnSave(object sender, EventArgs e) {
			// An event with no subscribers is null, and this check skips raising it. The button,
			// not the form, is passed on as sender.
			if (SaveTapped != null)
			{
				SaveTapped(sender, e);
			}
		}

		public event EventHandler CancelTapped;
		public void HandleTapOnCancel(object sender, EventArgs e) {
			if(CancelTapped != null)
			{
				CancelTapped(sender, e);
			}
		}
	}
}
