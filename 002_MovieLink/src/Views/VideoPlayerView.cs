/*
 * Wraps one MyVideoPlayer that fills all available space and exposes that same instance read-only
 * through VideoPlayer.
 */
using Xamarin.Forms;
using MovieLink.Controls;

namespace MovieLink.Views
{
	public class VideoPlayerView : ContentView
	{
		MyVideoPlayer _VideoPlayer;
		public MyVideoPlayer VideoPlayer
		{
			get
			{
				return  _VideoPlayer;
			}
		}

		public VideoPlayerView()
		{
			_VideoPlayer = new MyVideoPlayer();
			HorizontalOptions = LayoutOptions.FillAndExpand;
			VerticalOptions = LayoutOptions.FillAndExpand;
			Content = _VideoPlayer;
		}
	}
}
