// Stand-in for the phone's video player behind MovieLink.Controls.MyVideoPlayer: it acts on the
// page's commands, plays a source on the host's clock and reports State and Info as it goes (and,
// on iOS, the AVPlayerItemData messages). It cannot read a media file's length: that is the
// setting PLAYER_MEDIA_SECONDS (90 by default).
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using MovieLink.Controls;
using MovieLink.Models;
using Xamarin.Forms;

namespace PhoneHost
{
	sealed class VideoDevice
	{
		static readonly ConditionalWeakTable<MyVideoPlayer, VideoDevice> devices = new ConditionalWeakTable<MyVideoPlayer, VideoDevice>();
		static readonly double MediaSeconds = double.TryParse(Environment.GetEnvironmentVariable("PLAYER_MEDIA_SECONDS"), out var s) ? s : 90;

		readonly MyVideoPlayer player;
		readonly Host host;
		double at, length;
		VideoState state = VideoState.NONE;
		bool reporting;

		VideoDevice(MyVideoPlayer player, Host host)
		{
			this.player = player;
			this.host = host;
			player.PropertyChanged += Changed;
			if (!string.IsNullOrEmpty(player.FileSource))
				Load();
			Act(player.PlayerAction);
			// Playback moves only when the wait command runs this timer on the host clock, so a
			// playing video stands still between commands, unlike a player on a phone.
			Device.StartTimer(TimeSpan.FromSeconds(1), Tick);
		}

		public static VideoDevice For(MyVideoPlayer player, Host host) => devices.GetValue(player, p => new VideoDevice(p, host));

		public static string Describe(MyVideoPlayer player) =>
			devices.TryGetValue(player, out var d) ? $"[player] {d.state} {new VideoData { At = d.at, Duration = d.length }.ToValueString()} {player.FileSource}" : "[player]";

		void Changed(object sender, PropertyChangedEventArgs e)
		{
			if (reporting)
				return;
			if (e.PropertyName == MyVideoPlayer.FileSourceProperty.PropertyName)
				Load();
			else if (e.PropertyName == MyVideoPlayer.PlayerActionProperty.PropertyName)
				Act(player.PlayerAction);
			else if (e.PropertyName == MyVideoPlayer.StateProperty.PropertyName)
				Act(player.State);
			else if (e.PropertyName == MyVideoPlayer.SeekProperty.PropertyName)
			{
				at = Math.Max(0, Math.Min(player.Seek, length));
				Report();
			}
		}

		void Load()
		{
			at = 0;
			length = string.IsNullOrEmpty(player.FileSource) ? 0 : MediaSeconds;
			state = player.AutoPlay && length > 0 ? VideoState.PLAY : VideoState.PAUSE;
			Console.WriteLine("[player] loaded " + (string.IsNullOrEmpty(player.FileSource) ? "(no source)" : player.FileSource));
			Report();
		}

		void Act(VideoState action)
		{
			switch (action)
			{
				case VideoState.PLAY:
					if (length <= 0)
						return;
					if (at >= length)
						at = 0;
					break;
				case VideoState.PAUSE:
					if (state != VideoState.PLAY)
						return;
					break;
				case VideoState.STOP:
					at = 0;
					break;
				default:
					return;
			}
			state = action;
			Console.WriteLine($"[player] {action} at {new VideoData { At = at }.ToValueString().Split('/')[0]}");
			Report();
		}

		bool Tick()
		{
			if (state == VideoState.PLAY)
			{
				at = Math.Min(at + 1, length);
				if (at >= length)
					state = VideoState.ENDED;
				Report();
				if (host.IsIOS)
					MessagingCenter.Send(player.Info, state == VideoState.ENDED ? "AVPlayerItemDataEnd" : "AVPlayerItemData");
			}
			return true;
		}

		void Report()
		{
			reporting = true;
			try
			{
				player.Info = new VideoData { At = at, Duration = length, State = state };
				player.State = state;
			}
			finally
			{
				reporting = false;
			}
		}
	}
}
