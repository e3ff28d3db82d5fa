/*
 * Streams a SupportFile for the id query value, using the cached object when present and otherwise
 * fetching it through BaseObject.Fetch with SupportFile.EntryName. The file name drives both the
 * inline Content-disposition header and the content type. The cache is only read here.
 */
using System;
using System.Web;
using CyraTia.DataBase;

namespace Torbetra.Web
{
	public class GetSupportFile : IHttpHandler
	{
		public void ProcessRequest(HttpContext context)
		{
			string id = context.Request["id"];
			if (id == null || id.Length == 0)
				return;

			string key = "SupportFile(ID="+id+")";
			SupportFile issue = CacheEx.Get(key) as SupportFile;
			// A fetched object of another type becomes null through the as-cast and ends the
			// request.
			if (issue == null)
				issue = BaseObject.Fetch(SupportFile.EntryName, int.Parse(id)) as SupportFile;

			if (issue == null)
				return;

			context.Response.ContentType = GetMimeType(issue.FileName);
			context.Response.AddHeader("Content-disposition", "inline; filename="+issue.FileName);
			// With null Content the headers are sent with an empty body.
			if (issue.Content != null)
				context.Response.OutputStream.Write(issue.Content,0,issue.Content.Length);
		}

		public bool IsReusable { get { return true;}}

		private static string GetMimeType(string url)
		{
			// Returned when no listed extension appears, e.g. for "notes.pdf".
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
