// Stand-in for the YoutubeExtractor library (not served): the members the player pages call,
// handing on to the served YoutubeExplode package.
using System.Collections.Generic;
using System.Linq;
using YoutubeExplode;
using YoutubeExplode.Videos.Streams;

namespace YoutubeExtractor
{
	public enum VideoType
	{
		Mp4,
		WebM,
		Unknown
	}

	public class VideoInfo
	{
		public VideoType VideoType { get; set; }
		public string DownloadUrl { get; set; }
	}

	public static class DownloadUrlResolver
	{
		/// <summary>
		/// Lists the muxed streams of a YouTube page link. YoutubeExplode deciphers signatures by
		/// itself, so decryptSignature changes nothing.
		/// </summary>
		public static IEnumerable<VideoInfo> GetDownloadUrls(string videoUrl, bool decryptSignature = true)
		{
			var manifest = new YoutubeClient().Videos.Streams.GetManifestAsync(videoUrl).AsTask().GetAwaiter().GetResult();
			return manifest.GetMuxedStreams().Select(s => new VideoInfo
			{
				VideoType = s.Container == Container.Mp4 ? VideoType.Mp4 : s.Container == Container.WebM ? VideoType.WebM : VideoType.Unknown,
				DownloadUrl = s.Url
			}).ToList();
		}
	}
}
