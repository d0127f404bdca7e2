// Stand-in for the movie feed servers users save in the app: serves the category list, paged and
// searched video lists and episode links, all computed from a catalog data file (catalog.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Stubs
{
	public class FeedServer : IDisposable
	{
		public class Catalog { public List<Category> Categories { get; set; } }
		public class Category { public string Id { get; set; } public string Name { get; set; } public List<Video> Videos { get; set; } }
		public class Video
		{
			public string Id { get; set; }
			public string Name { get; set; }
			public string Name_En { get; set; }
			public string Description { get; set; }
			public string Time { get; set; }
			public string Status { get; set; }
			public string Year { get; set; }
			public List<Site> Sites { get; set; }
		}
		// A broken site lists its episodes but has no media behind them; a site with Media keeps its
		// media on that outside host.
		public class Site { public string Name { get; set; } public bool Broken { get; set; } public string Media { get; set; } public List<string> Episodes { get; set; } }

		// A 1x1 PNG for thumbnails.
		static readonly byte[] Thumb = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

		readonly Catalog catalog;
		readonly HttpListener listener = new HttpListener();

		public int Port { get; }
		public string FeedUrl => "http://127.0.0.1:" + Port + "/feed";

		FeedServer(int port, Catalog data)
		{
			Port = port;
			catalog = data;
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Task.Run(Loop);
		}

		/// <summary>Starts serving the catalog on 127.0.0.1; port 0 picks a free port. Dispose stops it.</summary>
		public static FeedServer Start(int port, string catalogPath = null)
		{
			catalogPath = catalogPath ?? Path.Combine(AppContext.BaseDirectory, "catalog.json");
			var data = JsonSerializer.Deserialize<Catalog>(File.ReadAllText(catalogPath), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
			if (port == 0)
			{
				var probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
			}
			return new FeedServer(port, data);
		}

		public void Dispose()
		{
			listener.Close();
		}

		async Task Loop()
		{
			while (listener.IsListening)
			{
				HttpListenerContext ctx;
				try
				{
					ctx = await listener.GetContextAsync();
				}
				catch (Exception)
				{
					return;
				}
				_ = Task.Run(() => Handle(ctx));
			}
		}

		void Handle(HttpListenerContext ctx)
		{
			var req = ctx.Request;
			var res = ctx.Response;
			try
			{
				var root = req.Url.GetLeftPart(UriPartial.Authority);
				var path = req.Url.AbsolutePath.TrimEnd('/');
				var q = req.QueryString;
				object body = null;
				if (path == "/feed")
				{
					body = catalog.Categories.Select(c => new { c.Id, c.Name, Link = root + "/category?id=" + Uri.EscapeDataString(c.Id) });
				}
				else if (path == "/category")
				{
					var cat = catalog.Categories.FirstOrDefault(c => c.Id == q["id"]);
					if (cat != null)
					{
						int index = int.TryParse(q["pageIndex"], out var i) ? i : 0;
						int size = int.TryParse(q["pageSize"], out var s) ? s : 10;
						var key = (q["searchKey"] ?? "").Trim();
						var found = cat.Videos.Where(v => key == "" || Has(v.Name, key) || Has(v.Name_En, key));
						body = index < 0 || size <= 0 ? Enumerable.Empty<object>() : found.Skip(index * size).Take(size).Select(v => ToJson(v, root));
					}
				}
				else if (path == "/episode")
				{
					var (video, site, ep) = Find(q["video"], q["site"], q["ep"]);
					body = ep == null ? new { Status = "NotFound", Link = (string)null }
						: site.Broken ? new { Status = "Unavailable", Link = (string)null }
						: new { Status = "Success", Link = (site.Media ?? root + "/media/") + video.Id + "-" + q["site"] + "-" + q["ep"] + ".mp4" };
				}
				else if (path.StartsWith("/media/") && path.EndsWith(".mp4"))
				{
					var parts = path.Substring(7, path.Length - 11).Split('-');
					var found = parts.Length == 3 ? Find(parts[0], parts[1], parts[2]) : default;
					if (found.ep != null && !found.site.Broken)
					{
						Send(res, 200, "video/mp4", Encoding.ASCII.GetBytes("media " + found.video.Name + " " + found.ep + "\n"));
						return;
					}
				}
				else if (path.StartsWith("/thumb/") && catalog.Categories.SelectMany(c => c.Videos).Any(v => path == "/thumb/" + v.Id + ".png"))
				{
					Send(res, 200, "image/png", Thumb);
					return;
				}
				if (body == null)
				{
					Send(res, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
				}
				else
				{
					Send(res, 200, "application/json; charset=utf-8", JsonSerializer.SerializeToUtf8Bytes(body));
				}
			}
			catch (Exception ex)
			{
				Send(res, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
			}
		}

		static bool Has(string text, string key)
		{
			return text != null && text.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		(Video video, Site site, string ep) Find(string videoId, string siteIndex, string epIndex)
		{
			var video = catalog.Categories.SelectMany(c => c.Videos).FirstOrDefault(v => v.Id == videoId);
			if (video == null || !int.TryParse(siteIndex, out var s) || s < 0 || s >= video.Sites.Count)
			{
				return default;
			}
			var site = video.Sites[s];
			if (!int.TryParse(epIndex, out var e) || e < 0 || e >= site.Episodes.Count)
			{
				return default;
			}
			return (video, site, site.Episodes[e]);
		}

		static object ToJson(Video v, string root)
		{
			return new
			{
				v.Id, v.Name, v.Name_En,
				Thumbnail = root + "/thumb/" + v.Id + ".png",
				v.Description, v.Time, v.Status, v.Year,
				Link = (string)null,
				Sites = v.Sites.Select((s, si) => new
				{
					SiteName = s.Name,
					Episodes = s.Episodes.Select((e, ei) => new { Id = ei + 1, Name = e, Link = root + "/episode?video=" + Uri.EscapeDataString(v.Id) + "&site=" + si + "&ep=" + ei, Server = s.Name })
				})
			};
		}

		static void Send(HttpListenerResponse res, int status, string type, byte[] data)
		{
			res.StatusCode = status;
			res.ContentType = type;
			res.ContentLength64 = data.Length;
			res.OutputStream.Write(data, 0, data.Length);
			res.Close();
		}

		static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : int.TryParse(Environment.GetEnvironmentVariable("FEED_PORT"), out var p) ? p : 8085;
			using (var server = Start(port, args.Length > 1 ? args[1] : null))
			{
				Console.WriteLine("Feed server on " + server.FeedUrl);
				var quit = new ManualResetEventSlim();
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
				quit.Wait();
			}
		}
	}
}
