/*
 * Returns the image of a News2Source record by id, or a 16×16 transparent PNG when the record or
 * its image is missing, so the client always receives an image. Bytes from a fetch, including the
 * generated placeholder, are then cached, with lifetime and priority shrinking as size grows.
 */
using System;
using System.Web;
using CyraTia.DataBase;
using System.IO;
using System.Drawing;

namespace Torbetra.Web
{
	public class GetNews2SourceImage : IHttpHandler
	{
		public void ProcessRequest(HttpContext context)
		{
			String id = context.Request["id"];
			if (id == null || id.Length == 0)
				return;
			String key = "News2SourceImage(ID="+id+")";
			Object result = CacheEx.Get(key);
			bool bIsFromCache = true;
			if (result == null)
			{
				bIsFromCache = false;
				News2Source obj = News2Source.Fetch(int.Parse(id));
				if (obj != null && obj.Image != null)
					result = obj.Image;
			}
			if (result == null)
			{
				// The placeholder is built on every cache miss for an absent image. Since
				// bIsFromCache is false, it is cached under the same key as a real image would be.
				Bitmap bitmap = new Bitmap(16,16);
				Graphics g = Graphics.FromImage(bitmap);
				g.Clear(Color.Transparent);
				g.Flush();
				byte[] buf;
				using (MemoryStream s = new MemoryStream())
				{
					bitmap.Save(s, System.Drawing.Imaging.ImageFormat.Png);
					buf = s.ToArray();
				}
				result = buf;
			}
			if (result == null)
				return;
			byte[] data = result as byte[];
			if (data != null)
			{
				context.Response.OutputStream.Write(data,0,data.Length);
				if (!bIsFromCache)
				{
					try
					{
						if (data.Length < 10*1024)
							CacheEx.Add(key, data, null, DateTime.Now.AddSeconds(1800), System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.AboveNormal, null);
						// A 60 KB image skips the 50 KB branch and is cached for 30 seconds at
						// BelowNormal; one of 1000 KB or more is not cached.
						if (data.Length < 50*1024)
							CacheEx.Add(key, data, null, DateTime.Now.AddSeconds(300), System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.Normal, null);
						else if (data.Length < 100*1024)
							CacheEx.Add(key, data, null, DateTime.Now.AddSeconds(30), System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.BelowNormal, null);
						else if (data.Length < 1000*1024)
							CacheEx.Add(key, data, null, DateTime.Now.AddSeconds(30), System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.Low, null);
					}
					catch
					{
					}
				}
			}
		}

		public bool IsReusable { get { return true;}}
	}
}
