// Stand-in for Xamarin.Forms' Android/iOS platform: the platform services, one UI thread with its own
// SynchronizationContext, and a text screen. After each typed command it prints the top page's
// visible views, numbered; the commands deliver what a finger would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MovieLink;
using MovieLink.Controls;
using MovieLink.CustomViews;
using MovieLink.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
	/// <summary>
	/// The UI thread: posted work runs in order on one thread; async void methods count as
	/// outstanding operations, so the host knows when the app has settled.
	/// </summary>
	sealed class UiThread : SynchronizationContext
	{
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		public readonly Thread Thread;
		int pending;
		public int Operations;

		public UiThread()
		{
			Thread = new Thread(() =>
			{
				SetSynchronizationContext(this);
				foreach (var action in queue.GetConsumingEnumerable())
				{
					// Posted work that throws is printed, and the loop goes on to the next item.
					// On a phone, an unhandled exception on the UI thread ends the app.
					try { action(); }
					catch (Exception e) { Console.WriteLine("[crash] " + e); }
					finally { Interlocked.Decrement(ref pending); }
				}
			}) { IsBackground = true, Name = "UI" };
			Thread.Start();
		}

		public bool Idle => Volatile.Read(ref pending) == 0;

		public override void Post(SendOrPostCallback d, object state)
		{
			Interlocked.Increment(ref pending);
			queue.Add(() => d(state));
		}

		public override void Send(SendOrPostCallback d, object state)
		{
			if (Thread.CurrentThread == Thread)
			{
				d(state);
				return;
			}
			Exception error = null;
			using (var done = new ManualResetEventSlim())
			{
				Post(_ => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, null);
				done.Wait();
			}
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		public void Run(Action action) => Send(_ => action(), null);
		public override void OperationStarted() => Interlocked.Increment(ref Operations);
		public override void OperationCompleted() => Interlocked.Decrement(ref Operations);
	}

	public class SystemResources : ISystemResourcesProvider
	{
		/// <summary>
		/// This returns an empty dictionary, so none of the Device.Styles text styles can be found.
		/// The Android and iOS providers fill this dictionary with those styles.
		/// </summary>
		public IResourceDictionary GetSystemResources() => new ResourceDictionary();
	}

	sealed class StillTicker : Ticker
	{
		/// <summary>
		/// Both methods are empty, so the ticker never sends a signal and Xamarin.Forms animations
		/// never advance. On Android and iOS the ticker signals on each display frame.
		/// </summary>
		protected override void EnableTimer() { }
		protected override void DisableTimer() { }
	}

	/// <summary>The app's storage (the image cache), in a folder under the temp folder.</summary>
	sealed class Store : IIsolatedStorageFile
	{
		static readonly string Root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "phonehost-store")).FullName;
		static string Full(string path) => Path.Combine(Root, path);
		public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
		public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
		public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
		public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(File.Open(Full(path), mode, access));
		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(File.Open(Full(path), mode, access, share));
	}

	sealed class PhoneInfo : DeviceInfo
	{
		public override Size PixelScreenSize => Host.Current.Screen;
		public override Size ScaledScreenSize => Host.Current.Screen;
		/// <summary>
		/// The scaling factor is fixed at 1, and the pixel and scaled sizes are both the 360x640
		/// screen. A real device reports its display density and a pixel size scaled by it.
		/// </summary>
		public override double ScalingFactor => 1;
	}

	/// <summary>One row of a ListView as the screen shows it.</summary>
	sealed class Row
	{
		public ListView List;
		public int Index;
		public Cell Cell;
	}

	public sealed class Host : IPlatformServices
	{
		public static Host Current;
		public readonly Size Screen = new Size(360, 640);
		public readonly bool IsIOS;
		/// <summary>Seconds on the host's clock; only the wait command moves it.</summary>
		public double Now;

		readonly UiThread ui = new UiThread();
		readonly List<(double Due, double Interval, Func<bool> Callback)> timers = new List<(double, double, Func<bool>)>();
		readonly List<object> targets = new List<object>();
		readonly Dictionary<ListView, int> firstRow = new Dictionary<ListView, int>();
		readonly Dictionary<ListView, HashSet<object>> shownItems = new Dictionary<ListView, HashSet<object>>();
		Application app;
		Page shownPage;
		AlertArguments alert;
		ActionSheetArguments sheet;
		bool quit;

		Host(bool ios)
		{
			IsIOS = ios;
		}

		/// <summary>
		/// Starts the platform as Android (or iOS), registers the phone's services, makes the app
		/// on the UI thread and sends it the start message.
		/// </summary>
		public static Host Start(bool ios, Func<Application> makeApp)
		{
			var host = Current = new Host(ios);
			host.ui.Run(() =>
			{
				Device.PlatformServices = host;
				Device.SetIdiom(TargetIdiom.Phone);
				Device.Info = new PhoneInfo();
				DependencyService.Register<SystemResources>();
				DependencyService.Register<IGAService, Analytics>();
				DependencyService.Register<IShareService, Share>();
				DependencyService.Register<IAdmobInterstitial, Interstitial>();
				MessagingCenter.Subscribe<Page, AlertArguments>(host, Page.AlertSignalName, (p, a) => host.alert = a);
				MessagingCenter.Subscribe<Page, ActionSheetArguments>(host, Page.ActionSheetSignalName, (p, a) => host.sheet = a);
				MessagingCenter.Subscribe<string>(host, "OnMovieSetFullScreen", mode => Console.WriteLine(mode == "FullScreen" ? "[screen] full screen" : "[screen] normal"));
				host.app = makeApp();
				host.app.SendStart();
			});
			host.Settle();
			return host;
		}

		/// <summary>Reads commands until quit or the end of input, printing the screen after each.</summary>
		public void Run(TextReader input)
		{
			Console.Write(Show() + "> ");
			string line;
			while ((line = input.ReadLine()) != null)
			{
				var screen = Execute(line);
				if (screen == null)
					break;
				Console.Write(screen + "> ");
			}
		}

		/// <summary>Runs one command and returns the screen after it, or null once the app has quit.</summary>
		public string Execute(string line)
		{
			var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return Show();
			string note = null;
			try
			{
				note = Command(words[0].ToLowerInvariant(), words.Skip(1).ToArray());
			}
			catch (Exception e)
			{
				note = e.Message;
			}
			if (quit)
				return null;
			Settle();
			return (note != null ? "(" + note + ")\n" : "") + Show();
		}

		string Command(string verb, string[] args)
		{
			string rest = string.Join(" ", args.Skip(1));
			switch (verb)
			{
				case "tap": return Tap(Target(args));
				case "type":
					var input = Target(args) as InputView ?? throw new ArgumentException("not a text field");
					ui.Run(() => input.Text = rest);
					return null;
				case "pick":
					var picker = Target(args) as Picker ?? throw new ArgumentException("not a picker");
					ui.Run(() => picker.SelectedIndex = int.TryParse(rest, out var n) ? n - 1 : picker.Items.IndexOf(rest));
					return null;
				case "search":
					var bar = Target(args) as SearchBar ?? throw new ArgumentException("not a search bar");
					ui.Run(bar.OnSearchButtonPressed);
					return null;
				case "scroll":
					var row = Target(args) as Row ?? throw new ArgumentException("not a list row");
					firstRow[row.List] = row.Index;
					return null;
				case "slide":
					var slider = Target(args) as Slider ?? throw new ArgumentException("not a slider");
					var value = double.Parse(rest);
					ui.Run(() =>
					{
						(slider as CustomSlider)?.HandleTappedOnTouchDown(slider, EventArgs.Empty);
						slider.Value = value;
						(slider as CustomSlider)?.HandleTappedOnTouchUp(slider, EventArgs.Empty);
					});
					return null;
				case "answer": return Answer(string.Join(" ", args));
				case "back":
					if (alert != null || sheet != null)
						return Answer(alert != null ? alert.Cancel : sheet.Cancel);
					ui.Run(() => quit = !app.MainPage.SendBackButtonPressed());
					return null;
				case "sleep": ui.Run(app.SendSleep); return null;
				case "resume": ui.Run(app.SendResume); return null;
				case "wait": Wait(double.Parse(args[0])); return null;
				case "quit": quit = true; return null;
				case "show": return null;
				default:
					return "commands: tap N, type N text, pick N item, search N, scroll N, slide N value, answer button, back, sleep, resume, wait seconds, show, quit";
			}
		}

		object Target(string[] args)
		{
			if (args.Length == 0 || !int.TryParse(args[0], out var n) || n < 1 || n > targets.Count)
				throw new ArgumentException("no view with that number");
			return targets[n - 1];
		}

		string Tap(object target)
		{
			string note = null;
			ui.Run(() =>
			{
				switch (target)
				{
					case Row r:
						if (r.List.IsEnabled)
							r.List.NotifyRowTapped(r.Index, r.Cell);
						else
							note = "the list is disabled";
						break;
					case Button b:
						if (b.IsEnabled)
							b.SendClicked();
						else
							note = "the button is disabled";
						break;
					case MyVideoPlayer p:
						p.SendTap(false);
						break;
					case View v:
						// A tap reaches the nearest view, itself or a parent, that listens for taps.
						for (Element e = v; e != null; e = e.Parent)
						{
							var taps = (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
							if (taps?.Count > 0)
							{
								taps.ForEach(t => t.SendTapped((View)e));
								return;
							}
						}
						note = "nothing happens";
						break;
				}
			});
			return note;
		}

		string Answer(string button)
		{
			if (alert != null && (button == alert.Accept || button == alert.Cancel))
			{
				var a = alert;
				alert = null;
				ui.Run(() => a.SetResult(button == a.Accept));
				return null;
			}
			if (sheet != null && (button == sheet.Cancel || button == sheet.Destruction || sheet.Buttons.Contains(button)))
			{
				var s = sheet;
				sheet = null;
				ui.Run(() => s.SetResult(button));
				return null;
			}
			return "no such button";
		}

		/// <summary>Moves the clock on, running each timer that falls due on the UI thread.</summary>
		void Wait(double seconds)
		{
			var end = Now + seconds;
			while (true)
			{
				(double Due, double Interval, Func<bool> Callback) next;
				lock (timers)
				{
					var due = timers.Where(t => t.Due <= end).OrderBy(t => t.Due).ToList();
					if (due.Count == 0)
						break;
					next = due[0];
					timers.Remove(next);
				}
				Now = next.Due;
				var again = false;
				ui.Run(() => again = next.Callback());
				if (again)
					lock (timers)
						timers.Add((next.Due + next.Interval, next.Interval, next.Callback));
				Settle();
			}
			Now = end;
		}

		/// <summary>
		/// Waits until the UI thread has nothing queued and no async work is under way, or an alert
		/// waits for the user.
		/// </summary>
		void Settle()
		{
			var clock = Stopwatch.StartNew();
			for (var round = 0; round < 5; round++)
			{
				while (clock.Elapsed.TotalSeconds < 15 && !(ui.Idle && (ui.Operations <= 0 || alert != null || sheet != null)))
					Thread.Sleep(2);
				var changed = false;
				ui.Run(() => changed = ShowTopPage());
				if (!changed)
					return;
			}
		}

		Page TopPage()
		{
			var page = app.MainPage;
			if (page.Navigation.ModalStack.Count > 0)
				page = page.Navigation.ModalStack.Last();
			return page is NavigationPage nav ? nav.CurrentPage : page;
		}

		/// <summary>
		/// Does what the platform does for the page on top: appearing and disappearing, layout, a
		/// player device for each video player, and ItemAppearing for the list rows that come into
		/// view. Returns whether anything new was shown.
		/// </summary>
		bool ShowTopPage()
		{
			var changed = false;
			var top = TopPage();
			if (top != shownPage)
			{
				shownPage?.SendDisappearing();
				shownPage = top;
				app.MainPage.SendAppearing();
				top.SendAppearing();
				changed = true;
			}
			// The platform makes a native view for each element before it is laid out.
			foreach (var ve in All(top).OfType<VisualElement>())
				ve.IsPlatformEnabled = true;
			top.Layout(new Rectangle(0, 0, Screen.Width, Screen.Height));
			top.ForceLayout();
			foreach (var e in Visible(top))
			{
				if (e is MyVideoPlayer p)
					VideoDevice.For(p, this);
				if (e is ListView lv)
				{
					if (!shownItems.TryGetValue(lv, out var shown))
						shown = shownItems[lv] = new HashSet<object>();
					foreach (var r in Rows(lv).Where(r => shown.Add(r.Cell.BindingContext)))
					{
						lv.SendCellAppearing(r.Cell);
						changed = true;
					}
				}
			}
			return changed;
		}

		static IEnumerable<Element> All(Element e) =>
			new[] { e }.Concat(((IElementController)e).LogicalChildren.ToList().SelectMany(All));

		/// <summary>The visible elements under one, in tree order; lists are not entered.</summary>
		static IEnumerable<Element> Visible(Element e)
		{
			if (e is VisualElement v && !v.IsVisible)
				yield break;
			yield return e;
			if (e is ListView)
				yield break;
			foreach (var c in ((IElementController)e).LogicalChildren.ToList())
				foreach (var d in Visible(c))
					yield return d;
		}

		/// <summary>The rows that fit the list's laid-out height, from the first shown row.</summary>
		List<Row> Rows(ListView lv)
		{
			var items = lv.TemplatedItems;
			var fit = lv.RowHeight > 0 && lv.Height > 0 ? Math.Max(1, (int)(lv.Height / lv.RowHeight)) : items.Count;
			firstRow.TryGetValue(lv, out var first);
			first = Math.Max(0, Math.Min(first, items.Count - fit));
			firstRow[lv] = first;
			var rows = new List<Row>();
			for (var i = first; i < Math.Min(items.Count, first + fit); i++)
				rows.Add(new Row { List = lv, Index = i, Cell = items[i] });
			return rows;
		}

		/// <summary>Prints the top page's visible views, numbered, and any open alert or sheet.</summary>
		string Show()
		{
			var text = new StringBuilder();
			ui.Run(() =>
			{
				targets.Clear();
				var top = TopPage();
				text.AppendLine("== " + top.GetType().Name + " ==");
				foreach (var e in Visible(top))
				{
					if (e is ListView lv)
					{
						var rows = Rows(lv);
						Line(text, null, $"[list] rows {(rows.Count > 0 ? rows[0].Index + 1 : 0)}-{(rows.Count > 0 ? rows.Last().Index + 1 : 0)} of {lv.TemplatedItems.Count}");
						foreach (var r in rows)
						{
							var view = (r.Cell as ViewCell)?.View;
							Line(text, r, "  [row] " + string.Join(" | ", Visible(view).Select(Describe).OfType<string>().Where(s => !s.StartsWith("[button]")).Select(s => s.Replace("[label] ", ""))));
							foreach (var b in Visible(view).OfType<Button>())
								Line(text, b, "    " + Describe(b));
						}
					}
					else if (Describe(e) is string line)
						Line(text, e is ActivityIndicator || e is AdMobView ? null : e, line);
				}
				if (alert != null)
					text.AppendLine($"[alert] {alert.Title}: {alert.Message}  <{alert.Accept}> <{alert.Cancel}>".Replace(" <>", ""));
				if (sheet != null)
					text.AppendLine($"[sheet] {sheet.Title}: " + string.Join(" ", sheet.Buttons.Select(b => "<" + b + ">")) + $" <{sheet.Cancel}>");
			});
			return text.ToString();
		}

		void Line(StringBuilder text, object target, string line)
		{
			if (target != null)
			{
				targets.Add(target);
				text.Append(targets.Count.ToString().PadLeft(3) + " ");
			}
			else
				text.Append("    ");
			text.AppendLine(line);
		}

		static string Describe(Element e)
		{
			switch (e)
			{
				case MyVideoPlayer p: return VideoDevice.Describe(p);
				case AdMobView _: return "[ad strip]";
				case Label l: return string.IsNullOrEmpty(l.Text) ? null : "[label] " + l.Text;
				case Button b: return "[button] " + (string.IsNullOrEmpty(b.Text) ? ImageName(b.ImageSource) : b.Text) + (b.IsEnabled ? "" : " (disabled)");
				case Image i: return "[image] " + ImageName(i.Source);
				case SearchBar s: return $"[search] {s.Placeholder}: \"{s.Text}\"";
				case Entry t: return $"[entry] {t.Placeholder}: \"{t.Text}\"";
				case Picker p: return $"[picker] {p.Title}: " + string.Join(" | ", p.Items.Select((x, i) => i == p.SelectedIndex ? "*" + x + "*" : x));
				case Slider s: return $"[slider] {s.Value:0}/{s.Maximum:0}";
				case WebView w: return "[web] " + Regex.Replace(Regex.Replace((w.Source as HtmlWebViewSource)?.Html ?? w.Source?.ToString() ?? "", "<style[^<]*</style>|<[^>]*>", " "), @"\s+", " ").Trim();
				case ActivityIndicator a: return a.IsRunning ? "[busy]" : null;
				default: return null;
			}
		}

		static string ImageName(ImageSource source) =>
			source is FileImageSource f ? f.File : source is UriImageSource u ? u.Uri?.ToString() : "(no image)";

		// IPlatformServices

		public bool IsInvokeRequired => Thread.CurrentThread != ui.Thread;
		public string RuntimePlatform => IsIOS ? Device.iOS : Device.Android;
		/// <summary>
		/// The theme is always Light, whereas the Android and iOS platforms report the system's
		/// light or dark setting.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;
		public void BeginInvokeOnMainThread(Action action) => ui.Post(_ => action(), null);
		public Ticker CreateTicker() => new StillTicker();
		public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
		public string GetHash(string input) => GetMD5Hash(input);
		public string GetMD5Hash(string input) => string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
		/// <summary>
		/// Every name gives Color.Default here, whereas the Android and iOS services look the name
		/// up among the system colors.
		/// </summary>
		public Color GetNamedColor(string name) => Color.Default;
		public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
		public IIsolatedStorageFile GetUserStoreForApplication() => new Store();
		/// <summary>
		/// The link is only printed, whereas on a phone the system hands it to the app that opens
		/// such links.
		/// </summary>
		public void OpenUriAction(Uri uri) => Console.WriteLine("[open] " + uri);
		public void QuitApplication() => quit = true;

		/// <summary>
		/// A timer fires only when the wait command moves the host clock past its due time, never
		/// on elapsed real time as it would on a phone.
		/// </summary>
		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			lock (timers)
				timers.Add((Now + interval.TotalSeconds, interval.TotalSeconds, callback));
		}

		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size)
			{
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 12;
				case NamedSize.Large: return 22;
				default: return 16;
			}
		}

		/// <summary>Rough text metrics: about half the font size a character.</summary>
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
		{
			switch (view)
			{
				case Label l:
					var size = l.FontSize > 0 ? l.FontSize : 16;
					return new SizeRequest(new Size(Math.Min(widthConstraint, (l.Text ?? "").Length * size * 0.55), size * 1.4));
				// Buttons are always 80x40, and text fields and pickers always 200x40, whatever
				// their text or font. The platforms measure the native control instead.
				case Button _: return new SizeRequest(new Size(80, 40));
				case InputView _:
				case Picker _: return new SizeRequest(new Size(200, 40));
				default: return new SizeRequest(new Size(40, 40));
			}
		}
	}
}
