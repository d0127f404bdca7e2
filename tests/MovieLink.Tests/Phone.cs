using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using MovieLink.Services;
using SQLite;

namespace MovieLink.Tests
{
	/// <summary>
	/// Runs the app's start command in its own process, with its own data folder, and types
	/// commands into it as a user would.
	/// </summary>
	sealed class Phone : IDisposable
	{
		readonly Process process;
		readonly StringBuilder output = new StringBuilder();
		int read;
		public readonly string Data;
		public string Screen;

		public Phone(string data = null, bool ios = false, string env = null)
		{
			Data = data ?? Directory.CreateTempSubdirectory("movielink").FullName;
			var start = new ProcessStartInfo("dotnet", $"MovieLink.Start.dll --data {Data}" + (ios ? " --ios" : ""))
			{
				WorkingDirectory = AppContext.BaseDirectory,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				StandardOutputEncoding = Encoding.UTF8,
			};
			if (env != null)
				start.Environment[env.Split('=')[0]] = env.Split('=')[1];
			process = Process.Start(start);
			new Thread(() =>
			{
				int c;
				while ((c = process.StandardOutput.Read()) >= 0)
					lock (output)
						output.Append((char)c);
			}) { IsBackground = true }.Start();
			Screen = Read();
		}

		string Read()
		{
			var clock = Stopwatch.StartNew();
			while (clock.Elapsed.TotalSeconds < 60)
			{
				lock (output)
					if (output.Length > read && output.ToString(read, output.Length - read).EndsWith("> "))
					{
						var text = output.ToString(read, output.Length - read);
						read = output.Length;
						return text;
					}
				Thread.Sleep(5);
			}
			throw new TimeoutException("no screen: " + output.ToString(read, output.Length - read));
		}

		/// <summary>Types one command and returns what the app printed after it.</summary>
		public string Do(string command)
		{
			process.StandardInput.WriteLine(command);
			return Screen = Read();
		}

		/// <summary>The number of the first view on the screen whose line holds the text.</summary>
		public int Find(string text)
		{
			var line = Screen.Split('\n').First(l => l.Contains(text) && l.Trim().Length > 0 && char.IsDigit(l.Trim()[0]));
			return int.Parse(line.Trim().Split(' ')[0]);
		}

		/// <summary>Finds the view by its text and runs a command on it: Do("tap", "SAVE").</summary>
		public string Do(string verb, string view, string rest = "") => Do($"{verb} {Find(view)} {rest}");

		/// <summary>Stores links in a new data folder before the app starts.</summary>
		public static string Seed(params (string Name, string Link)[] links)
		{
			var data = Directory.CreateTempSubdirectory("movielink").FullName;
			using (var db = Database(data))
			{
				db.CreateTable<RssLink>();
				foreach (var link in links)
					db.Insert(new RssLink { Name = link.Name, Link = link.Link });
			}
			return data;
		}

		public static SQLiteConnection Database(string data) => new SQLiteConnection(Path.Combine(data, "movielink.db3"));

		public void Dispose()
		{
			if (!process.HasExited)
			{
				process.StandardInput.WriteLine("quit");
				if (!process.WaitForExit(5000))
					process.Kill();
			}
		}
	}
}
