/*
 * Writes a Menu record's image bytes for the id query value, taking them from the cache when
 * present. After a database fetch, images under 1000 KB are added to the cache. No content type is
 * set.
 */
using System;
using System.Web;
using System.Web.Caching;
using CyraTia.DataBase;

namespace Torbetra.Web
{
	public class GetMenuImage : IHttpHandler
	{
		public void ProcessRequest(HttpContext context)
		{
			String id = context.Request["id"];
			if (id == null || id.Length == 0)
				return;

			String key = "MenuImage(ID="+id+")";
			Object result = CacheEx.Get(key);
			bool bIsFromCache = true;
			if (result == null)
			{
				bIsFromCache = false;
				Menu obj = Menu.Fetch(int.Parse(id));
				if (obj != null && obj.Image != null)
					result = obj.Image;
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
						// 1000*1024, that is 1,024,000 bytes, is the cutoff.
						if (data.Length < 1000*1024)
							CacheEx.Add(key, data, 15);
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
