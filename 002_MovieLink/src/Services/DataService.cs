/*
 * Fetches a URL's body as text and deserializes it with Json.NET into a video list, a category
 * list or one playable link. All three methods follow the same contract. Any failure, whether
 * network, HTTP status or malformed JSON, is caught and returned as null, and so is a blank body.
 * Callers must therefore check for null instead of catching exceptions. Each request has its own
 * HttpClient, disposed when the request ends, so no connection or handler is left behind.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading.Tasks;
using MovieLink.Models;

namespace MovieLink.Services
{
	public class DataService
	{
		
		public static async Task<VideoLink[]> GetVideos(string url)
		{
			try
			{
				string responseContent;
				using (var client = new HttpClient())
				{
					responseContent = await client.GetStringAsync(url);
				}

				// A whitespace-only body is treated as no data and is never passed to the
				// deserializer.
				if (string.IsNullOrWhiteSpace (responseContent))
				{
					return null;
				}
				return JsonConvert.DeserializeObject<VideoLink[]>(responseContent);
			}
			catch
			{
				return null;
			}
		}

		public static async Task<CategoryItem[]> GetCategories(string url)
		{
			try
			{
				string responseContent;
				using (var client = new HttpClient())
				{
					responseContent = await client.GetStringAsync(url);
				}

				if (string.IsNullOrWhiteSpace (responseContent))
				{
					return null;
				}
				return JsonConvert.DeserializeObject<CategoryItem[]>(responseContent);
			}
			catch
			{
				return null;
			}
		}

		public static async Task<ResultLink> GetVideoLink(string url)
		{
			try 
			{
				string responseContent;
				using (var client = new HttpClient())
				{
					responseContent = await client.GetStringAsync(url);
				}

				if (string.IsNullOrWhiteSpace (responseContent))
				{
					return null;
				}
				return JsonConvert.DeserializeObject<ResultLink>(responseContent);
			}
			catch(Exception)
			{
				return null;
			}
		}
	}
}
