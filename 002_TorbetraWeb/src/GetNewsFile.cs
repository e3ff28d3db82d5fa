/*
 * Writes a NewsFile's content to the response for the id in the request. A short-lived cache entry
 * keyed by that id is checked before the file is fetched with NewsFile.Fetch.
 */
using System;
using System.Web;
using System.Web.Caching;
using CyraTia.DataBase;

namespace Torbetra.Web
{
	/// <summary>
	/// Отдаёт файл рассылки (NewsFile) по ссылкам "NewsFile.ashx?id=", которые строит News.
	/// </summary>
	public class GetNewsFile : IHttpHandler
	{
		public void ProcessRequest(HttpContext context)
		{
			string id = context.Request["id"];
			// A missing or empty id, or an id with no file, ends the request with nothing written.
			if (id == null || id.Length == 0)
				return;

			string key = "NewsFile(ID="+id+")";

			NewsFile file = CacheEx.Get(key) as NewsFile;
			bool bIsFromCache = true;
			if (file == null)
			{
				bIsFromCache = false;
				file = NewsFile.Fetch(int.Parse(id));
			}

			if (file == null)
				return;

			context.Response.ContentType = GetMimeType(file.FileName);
			context.Response.AddHeader("Content-disposition", "inline; filename="+file.FileName);
			if (file.Content != null)
			{
				context.Response.OutputStream.Write(file.Content,0,file.Content.Length);

				// Only a freshly fetched file under 10 KiB is cached, for 300 seconds at low
				// priority; caching errors are ignored so they cannot fail a response already
				// written.
				if (!bIsFromCache)
				{
					try
					{
						if (file.Content.Length < 10*1024)
							CacheEx.Add(key, file, null, DateTime.Now.AddSeconds(300), Cache.NoSlidingExpiration, CacheItemPriority.Low, null);
					}
					catch
					{
					}
				}
			}
		}

		public bool IsReusable { get { return true;}}

		/// <summary>
		/// Returns the type of the first listed extension found past the first character of the
		/// name, so "a.doc" gives application/msword; anything else gets application/octet-stream.
		/// </summary>
		private static string GetMimeType(string url)
		{
			string mimeType = "application/octet-stream";
			if (url.IndexOf(".css") > 0)
				return "text/css";
			if (url.IndexOf(".htc") > 0)
				return "text/x-component";
			if (url.IndexOf(".js") > 0)
				return "text/javascript";
			if (url.IndexOf(".gif") > 0)
				return "image/gif";
			if (url.IndexOf(".jpg") > 0 || url.IndexOf(".jpeg") > 0)
				return "image/jpeg";
			if (url.IndexOf(".bmp") > 0)
				return "image/bmp";
			if (url.IndexOf(".doc") > 0)
				return "application/msword";
			if (url.IndexOf(".ppt") > 0)
				return "application/vnd.ms-powerpoint";
			if (url.IndexOf(".xls") > 0)
				return "application/vnd.ms-excel";
			if (url.IndexOf(".zip") > 0)
				return "application/x-zip-compressed";
			if (url.IndexOf(".txt") > 0)
				return "text/plain";
			return mimeType;
		}
	}
}
