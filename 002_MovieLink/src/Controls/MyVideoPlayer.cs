/*
 * The app's video player control. The pages command it through PlayerAction, Seek and FileSource;
 * the platform's player reports back through State and Info, and raises OnTap when the user taps
 * it.
 */
using Xamarin.Forms;
using MovieLink.Models;

namespace MovieLink.Controls
{
	public class MyVideoPlayer : View
	{
		public enum ScreenOrientation
		{
			PORTRAIT,
			LANDSCAPE
		}

		public delegate void TapHandler(MyVideoPlayer player, bool isDoubleTap);

		/// <summary>
		/// Raised by the platform's player on a single or double tap.
		/// </summary>
		public event TapHandler OnTap;

		public static readonly BindableProperty StateProperty = BindableProperty.Create(nameof(State), typeof(VideoState), typeof(MyVideoPlayer), VideoState.NONE);
		public static readonly BindableProperty InfoProperty = BindableProperty.Create(nameof(Info), typeof(VideoData), typeof(MyVideoPlayer), null);
		public static readonly BindableProperty PlayerActionProperty = BindableProperty.Create(nameof(PlayerAction), typeof(VideoState), typeof(MyVideoPlayer), VideoState.NONE);
		public static readonly BindableProperty SeekProperty = BindableProperty.Create(nameof(Seek), typeof(double), typeof(MyVideoPlayer), 0.0);
		public static readonly BindableProperty FileSourceProperty = BindableProperty.Create(nameof(FileSource), typeof(string), typeof(MyVideoPlayer), null);
		public static readonly BindableProperty AutoPlayProperty = BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(MyVideoPlayer), false);
		public static readonly BindableProperty AddVideoControllerProperty = BindableProperty.Create(nameof(AddVideoController), typeof(bool), typeof(MyVideoPlayer), false);
		public static readonly BindableProperty ActionBarHideProperty = BindableProperty.Create(nameof(ActionBarHide), typeof(bool), typeof(MyVideoPlayer), false);
		public static readonly BindableProperty ContentHeightProperty = BindableProperty.Create(nameof(ContentHeight), typeof(double), typeof(MyVideoPlayer), 0.0);
		public static readonly BindableProperty ContentWidthProperty = BindableProperty.Create(nameof(ContentWidth), typeof(double), typeof(MyVideoPlayer), 0.0);
		public static readonly BindableProperty FullScreenProperty = BindableProperty.Create(nameof(FullScreen), typeof(bool), typeof(MyVideoPlayer), false);
		public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation), typeof(ScreenOrientation), typeof(MyVideoPlayer), ScreenOrientation.PORTRAIT);

		/// <summary>
		/// What the player is doing, as the platform's player reports it.
		/// </summary>
		public VideoState State
		{
			get { return (VideoState)GetValue(StateProperty); }
			set { SetValue(StateProperty, value); }
		}

		/// <summary>
		/// Position and length, as the platform's player reports them.
		/// </summary>
		public VideoData Info
		{
			get { return (VideoData)GetValue(InfoProperty); }
			set { SetValue(InfoProperty, value); }
		}

		/// <summary>
		/// What the page asks the player to do: PLAY, PAUSE or STOP.
		/// </summary>
		public VideoState PlayerAction
		{
			get { return (VideoState)GetValue(PlayerActionProperty); }
			set { SetValue(PlayerActionProperty, value); }
		}

		/// <summary>
		/// Position in seconds to move to.
		/// </summary>
		public double Seek
		{
			get { return (double)GetValue(SeekProperty); }
			set { SetValue(SeekProperty, value); }
		}

		public string FileSource
		{
			get { return (string)GetValue(FileSourceProperty); }
			set { SetValue(FileSourceProperty, value); }
		}

		public bool AutoPlay
		{
			get { return (bool)GetValue(AutoPlayProperty); }
			set { SetValue(AutoPlayProperty, value); }
		}

		public bool AddVideoController
		{
			get { return (bool)GetValue(AddVideoControllerProperty); }
			set { SetValue(AddVideoControllerProperty, value); }
		}

		public bool ActionBarHide
		{
			get { return (bool)GetValue(ActionBarHideProperty); }
			set { SetValue(ActionBarHideProperty, value); }
		}

		public double ContentHeight
		{
			get { return (double)GetValue(ContentHeightProperty); }
			set { SetValue(ContentHeightProperty, value); }
		}

		public double ContentWidth
		{
			get { return (double)GetValue(ContentWidthProperty); }
			set { SetValue(ContentWidthProperty, value); }
		}

		public bool FullScreen
		{
			get { return (bool)GetValue(FullScreenProperty); }
			set { SetValue(FullScreenProperty, value); }
		}

		public ScreenOrientation Orientation
		{
			get { return (ScreenOrientation)GetValue(OrientationProperty); }
			set { SetValue(OrientationProperty, value); }
		}

		/// <summary>
		/// Tells the platform's player to lay itself out again for Orientation and the content size.
		/// </summary>
		public void OrientationChanged()
		{
			OnPropertyChanged(OrientationProperty.PropertyName);
		}

		/// <summary>
		/// Called by the platform's player when the user taps it.
		/// </summary>
		public void SendTap(bool isDoubleTap)
		{
			OnTap?.Invoke(this, isDoubleTap);
		}
	}
}
