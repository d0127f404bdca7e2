/*
 * Shows a title label beside a drop-down Picker at fixed positions within the screen width, and
 * mirrors the picker's selection in SelectedIndex. The constructor fills the items and applies the
 * starting index before it subscribes to SelectedIndexChanged, so construction raises no
 * PickerSelectedIndexChanged. After that, each selection change, whether from the user,
 * SetSelectedIndex or UpdatePicker, first updates SelectedIndex and then notifies subscribers.
 * GetTitle reads the text of the current selection.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MovieLink.CustomViews
{
    public class PickerController : StackLayout
    {
        

        Label text;
        Picker picker; 

        /// <summary>
        /// Starts at the constructor's selectedIndex and follows the picker's selection changes.
        /// </summary>
        public int SelectedIndex { get; set; }



        public PickerController(string title, List<string> dataSource, string placeHolder, Color textColor,int selectedIndex = 0)
        {
            this.Padding = 0;
            this.Spacing = 0;
            this.HeightRequest = 50;
            text = new Label {
                Text = title,            
                TextColor = textColor,
                FontSize = 18,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                WidthRequest = 120,
                HeightRequest = 50,
                VerticalTextAlignment = TextAlignment.Center,
                FontFamily = App.AppFontName
            };

            AbsoluteLayout.SetLayoutFlags(text, AbsoluteLayoutFlags.None);
            // The label covers x 10 to 130, so the drop-down begins at 130.
            AbsoluteLayout.SetLayoutBounds(text, new Rectangle(10, 10, 120, 50));

            var image = new Image {
                Aspect = Aspect.Fill,
                Source = ImageSource.FromFile("dropdownlist_bg.png"),
                WidthRequest = App.ScreenSize.Width - 210,
                HeightRequest = 50,
            };

            AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.None);
            // Starting at x 130 with width W minus 140, the background ends 10 short of the right
            // edge; on a 360-wide screen it spans 130 to 350.
            AbsoluteLayout.SetLayoutBounds(image, new Rectangle(130, 10, App.ScreenSize.Width - 140, 50));

            picker = new Picker {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.Black,
                Title = title
            };

            foreach (var item in dataSource)
            {
                picker.Items.Add(item);
            }

            // The index is applied only after the items are added, so it can refer to them;
            // SelectedIndex then copies whatever value the picker holds.
            picker.SelectedIndex = selectedIndex;
            SelectedIndex = picker.SelectedIndex;

            AbsoluteLayout.SetLayoutFlags(picker, AbsoluteLayoutFlags.None);
            // The picker is inset within the background, spanning 131 to W minus 14 across and 11
            // to 59 down, against the background's 130 to W minus 10 and 10 to 60.
            AbsoluteLayout.SetLayoutBounds(picker, new Rectangle(131, 11, App.ScreenSize.Width - 145, 48));

            var arrowImg = new Image {
                Source = ImageSource.FromFile("icon_arrow_down.png"),
                WidthRequest = 16,
                HeightRequest = 16,
            };
            AbsoluteLayout.SetLayoutFlags(arrowImg, AbsoluteLayoutFlags.None);
            // The arrow sits 40 from the right edge over the picker, centred in the 10 to 60 row
            // at 25 to 45.
            AbsoluteLayout.SetLayoutBounds(arrowImg, new Rectangle(App.ScreenSize.Width - 40, 25, 20, 20));

            var layout = new AbsoluteLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                Children = {
                    text,
                }
            };

            // Only Android draws the background image, and adding it before the picker places it
            // behind the picker.
            if (Device.OS == TargetPlatform.Android)
            {
                layout.Children.Add(image);
            }

            layout.Children.Add(picker);
            layout.Children.Add(arrowImg);

            this.Children.Add(layout);

            // update selected index
            picker.SelectedIndexChanged += HandleSelectedIndexChanged;
        }

        public void HandleSelectedIndexChanged(object sender, EventArgs e)
        {
            // The property is updated before subscribers run, so they can read the new value.
            this.SelectedIndex = picker.SelectedIndex;

            if (PickerSelectedIndexChanged != null)
            {
                this.PickerSelectedIndexChanged(sender, e);
            }
        }

        public event EventHandler PickerSelectedIndexChanged;



		public void UpdatePicker(List<string> items)
        {
            picker.Items.Clear();

            foreach (var item in items)
            {
                picker.Items.Add(item);
            }

			if (items.Count > 0)
			{
				// A non-empty list selects its last item, for example index 2 of 3; an empty list
				// sets no index.
				picker.SelectedIndex = items.Count - 1;
			}
        }

        public void SetSelectedIndex(int idx)
        {
            // This goes through SelectedIndexChanged, so SelectedIndex and
            // PickerSelectedIndexChanged follow whenever the index actually changes.
            picker.SelectedIndex = idx;
        }

        public string GetTitle()
        {
            // A selection is required: when SelectedIndex is -1, the Items indexer throws.
            return picker.Items[picker.SelectedIndex];
        }
    }
}
