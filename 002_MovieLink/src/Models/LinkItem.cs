/*
 * Plain data types for the app's feeds. CategoryItem, VideoLink with its nested SiteLink and
 * EpisodeLink lists, and ResultLink are filled by Json.NET from feed responses, so their property
 * names must line up with the JSON keys. LinkItem is the form-side record of a user-entered feed
 * and carries a delete command.
 */
using System.Windows.Input;
using System.Collections.Generic;

namespace MovieLink.Models
{
	public class LinkItem
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Link { get; set; }
		public bool Deleted { get; set; }

		public ICommand DeleteCommand { get; set; }
	}

	public class CategoryItem
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Link { get; set; }
	}

	public class VideoLink
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Name_En { get; set; }
		public string Thumbnail { get; set; }
		public string Description { get; set; }
		public string Time { get; set; }
		public string Status { get; set; }
		public string Year { get; set; }
		public string Link { get; set; }
		public List<SiteLink> Sites { get; set; }

		/// <summary>
		/// Joins the trimmed Year and Status with " | " only when both are present, so " 2015 " and
		/// "HD" give "2015 | HD". Either one alone is returned alone, and neither gives an empty
		/// string.
		/// </summary>
		public string YearTime {
			get {
				var r = string.Empty;
				if(!string.IsNullOrEmpty(Year)){
					r = Year.Trim ();
				}

				if(!string.IsNullOrEmpty(Status)){
					if(!string.IsNullOrEmpty(r)){
						r += " | ";
					}

					r += Status.Trim ();
				}

				return r;
			}
		}
	}

	public class SiteLink
	{
		public string SiteName { get; set; }
		public List<EpisodeLink> Episodes { get; set; }
	}

	public class EpisodeLink
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Link { get; set; }
		public string Server { get; set; }
	}

	public class ResultLink
	{
		public string Status { get; set; }
		public string Link { get; set; }
	}
}
