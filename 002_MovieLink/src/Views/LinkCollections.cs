/*
 * Shows the links saved in MovieDatabase as a list, opens a tapped link as a CategoryCollections
 * page, and deletes a link after the user confirms. New links arrive through the "AddNewLink"
 * message: each is added to the ObservableCollection bound to the list and then saved to the
 * database. Every LinkItem carries the page's DeleteCommand, and the delete button in its row
 * calls that command with the item itself. Tapping a row or the add button disables that control,
 * and OnAppearing enables it again when the user returns.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using MovieLink.CustomViews;
using MovieLink.Models;
using MovieLink.Services;
using Xamarin.Forms;

namespace MovieLink.Views
{
	public class LinkCollections : ContentPage
	{
		ObservableCollection<LinkItem> links;

		Image imgAddMore;

		public ICommand DeleteCommand
		{
			get
			{
				// The command is created on first access and then cached, so every LinkItem holds
				// the same instance. Its parameter is the row's LinkItem, which LinkItemCell
				// passes in.
				return _deleteCommand ?? (_deleteCommand = new Command((m) =>
				{
					DeleteLink((LinkItem)m);
				}));
            }
		}

		/// <summary>
		/// The link is removed only when the user accepts the dialog. Removing it from the
		/// ObservableCollection updates the ListView, and the database record is deleted by the
		/// item's Id. If the user declines, the list and the database are left as they were.
		/// </summary>
		private async void DeleteLink(LinkItem link)
		{
			var deleteResult = await DisplayAlert(App.AppName, "Bạn có chắc muốn xóa link này?", "Xóa", "Không");
			if (deleteResult)
			{
				links.Remove(link);
				//Delete in database 
				MovieDatabase db = new MovieDatabase();
				db.DeleteItem(link.Id);
			}
		}

		private ICommand _deleteCommand;

		RightMenu rightMenu;
		private CustomActivityIndicator loadingIndicator;
		private ListView lvLinks;
		StackLayout content;

		public LinkCollections()
		{
			App.CurrentPage = "MainPage";
			GASConnect.Track_App_Page("MainPage - Link Collections");
			NavigationPage.SetHasNavigationBar(this, false);
			BackgroundColor = Color.White;

			// The link first gets the command so the delete button in its row works. It is then
			// appended to the list and saved.
			MessagingCenter.Subscribe<LinkItem>(this, "AddNewLink", (link) => {
				link.DeleteCommand = DeleteCommand;
				links.Add(link);
				// The item takes the stored Id, so deleting it before the page reloads deletes its
				// record.
				link.Id = AddLinkToDB(link);
			});

			MessagingCenter.Subscribe<string>(this, "OnAppStateStart", (action) =>
			{
				// Only iOS adds the ad banner when this message arrives. Android adds its banner
				// while the constructor runs.
				if (Device.OS == TargetPlatform.iOS)
				{
				   content.Children.Add(new StackLayout
				   {
						HeightRequest = 50,
						BackgroundColor = Color.Gray,
						Children = {
							new CustomViews.AdMobView()
						}
					});
				}
            });

			// The indicator is created before LoadLinkCollections runs because ShowLoading sets
			// its properties.
			loadingIndicator = new CustomActivityIndicator();
			loadingIndicator.IsEnabled = false;
			loadingIndicator.IsVisible = false;

			// Must run before lvLinks is built, because ItemsSource is bound to the collection
			// this call creates.
			LoadLinkCollections();

			lvLinks = new ListView() { RowHeight = 50 };
			lvLinks.ItemsSource = links;
			lvLinks.ItemTemplate = new DataTemplate(typeof(LinkItemCell));
			lvLinks.IsPullToRefreshEnabled = false;
			lvLinks.SeparatorColor = Color.FromHex(App.AppSeperateListColor);

            // Disabling the list stops a second tap from pushing another page. OnAppearing enables
            // it again.
            lvLinks.ItemTapped += (sender, e) =>
            {
				var item = e.Item as LinkItem;
				lvLinks.IsEnabled = false;
				Navigation.PushAsync(new CategoryCollections(item.Link,item.Name));
            };

			//top bar
			CustomNavigation menubar = new CustomNavigation(false, false, true, App.AppName);
			//content
			content = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Padding = 0,
				Spacing = 0,
				Children = {
					menubar,
					lvLinks
				}
			};

			if (Device.OS == TargetPlatform.Android)
			{
				content.Children.Add(new StackLayout
				{
					HeightRequest = 50,
					BackgroundColor = Color.Gray,
					Children = {
						new CustomViews.AdMobView()
					}
				});
			}

			imgAddMore = new Image { 
				Source = ImageSource.FromFile("icon_add"),
				WidthRequest = 40,
				HeightRequest = 40
			};
			var addMoreGestureRecognizer = new TapGestureRecognizer();
			addMoreGestureRecognizer.Tapped += HandleTappedOnAddMore;
			imgAddMore.GestureRecognizers.Add(addMoreGestureRecognizer);

			RelativeLayout layout = new RelativeLayout();
			layout.Children.Add(content,
						Constraint.Constant(0),
						Constraint.Constant(0),
						Constraint.RelativeToParent((parent) => { return parent.Width; }),
						Constraint.RelativeToParent((parent) => { return parent.Height; })
					  );
			// Example: on a 360x640 parent, the 50x50 add button is placed at (300, 530). That is
			// 60 from the right edge and 110 from the bottom.
			layout.Children.Add(imgAddMore,
				Constraint.RelativeToParent((parent) => { return parent.Width - 60; }),
				Constraint.RelativeToParent((parent) => { return parent.Height - 110; }),
				Constraint.Constant(50),
				Constraint.Constant(50)
			);
			// The x and y offsets subtract half the indicator's size, which centres the indicator
			// in the parent.
			layout.Children.Add (loadingIndicator,
				Constraint.RelativeToParent((parent) => { return parent.Width / 2 - loadingIndicator.Width/2; }),
				Constraint.RelativeToParent((parent) => { return parent.Height / 2 - loadingIndicator.Height/2; }),
				Constraint.Constant(loadingIndicator.Width),
				Constraint.Constant(loadingIndicator.Height)
			);
			Content = layout;
		}

		public void HandleTappedOnAddMore(object sender,EventArgs e)
		{
			// The button stays hidden until OnAppearing shows it, so it can't be tapped twice
			// while AddVideoView is being pushed.
			imgAddMore.IsVisible = false;
			Navigation.PushAsync(new AddVideoView());
		}

		/// <summary>
		/// Each call builds a new collection from the database. Names are upper-cased for display
		/// only, and the stored record keeps its original case. The load is synchronous, so the
		/// indicator is shown and hidden within the same call.
		/// </summary>
		private void LoadLinkCollections()
		{
			ShowLoading(true);
			links = new ObservableCollection<LinkItem>();
			MovieDatabase db = new MovieDatabase();
			var listLinks = db.GetItems();
			foreach (var item in listLinks)
			{
				links.Add(new LinkItem()
				{
					Id = item.ID,
					Name = item.Name.ToUpper(),
					Link = item.Link,
					Deleted = false,
					DeleteCommand = DeleteCommand
				});
			}
			ShowLoading(false);
		}

		private int AddLinkToDB(LinkItem item)
		{
			//Update to DB
			MovieDatabase db = new MovieDatabase();
			// The AddNewLink handler uses the int returned here as the item's Id.
			return db.SaveItem(new RssLink()
			{
				ID = 0,
				Name = item.Name,
				Link = item.Link
			});
		}

		private void ShowLoading(bool b)
		{
			loadingIndicator.IsEnabled = b;
			loadingIndicator.IsVisible = b;
			loadingIndicator.IsRunning = b;
		}

		/// <summary>
		/// Enables the list and the add button again after the tap handlers disabled them.
		/// </summary>
		protected override void OnAppearing()
		{
			App.CurrentPage = "MainPage";
			this.imgAddMore.IsVisible = true;
			this.lvLinks.IsEnabled = true;
		}
	}
}
