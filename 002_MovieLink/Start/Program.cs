using System;
using System.IO;
using System.Linq;
using SQLite;
using Xamarin.Forms;

namespace MovieLink.Start
{
	/// <summary>
	/// The app's SQLite connection: one file in the data folder.
	/// </summary>
	public class SQLiteFile : ISQLite
	{
		public static string Folder;

		public SQLiteConnection GetConnection()
		{
			return new SQLiteConnection(Path.Combine(Folder, "movielink.db3"));
		}
	}

	/// <summary>
	/// Starts the phone host as Android (iOS with --ios), with the data folder from --data DIR,
	/// MOVIELINK_DATA or the user's data folder.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			var data = args.SkipWhile(a => a != "--data").Skip(1).FirstOrDefault();
			SQLiteFile.Folder = data ?? Environment.GetEnvironmentVariable("MOVIELINK_DATA") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MovieLink");
			Directory.CreateDirectory(SQLiteFile.Folder);
			var host = PhoneHost.Host.Start(args.Contains("--ios"), () =>
			{
				DependencyService.Register<ISQLite, SQLiteFile>();
				App.ScreenSize = PhoneHost.Host.Current.Screen;
				return new App();
			});
			host.Run(Console.In);
		}
	}
}
