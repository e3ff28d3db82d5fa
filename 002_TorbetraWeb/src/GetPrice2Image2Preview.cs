/*
 * Sends the preview image of a Price2Image2 record for the id query value, loading it through
 * BaseObject.Fetch with Price2Image2.TypeObject when the cache has nothing under the key. A
 * missing record or preview yields an empty response. Freshly fetched previews are cached in size
 * tiers, where smaller ones live longer and at higher priority.
 */
using System;
using System.Web;
using System.Web.Caching;
using CyraTia.DataBase;

namespace Torbetra.Web
{
	public class GetPrice2Image2Preview : IHttpHandler
	{
		public void ProcessRequest(HttpContext context)
		{
			String id = context.Request["id"];
			if (id == null || id.Length == 0)
				return;

			String key = "Price2Image2Preview(ID="+id+")";
			Object result = CacheEx.Get(key);
			bool bIsFromCache = true;
			if (result == null)
			{
				bIsFromCache = false;
				// The as-cast turns an object of another type into null, which is handled the same
				// as a missing record.
				Price2Image2 obj = BaseObject.Fetch(Price2Image2.TypeObject, int.Parse(id)) as Price2Image2;
				if (obj != null && obj.ImagePreview != null)
					result = obj.ImagePreview;
			}
			if (result == null)
				return;
			byte[] data = result as byte[];
			if (data != null)
			{
				// Output is written before any caching attempt, and cache errors are swallowed.
				context.Response.OutputStream.Write(data,0,data.Length);
				if (!bIsFromCache)
				{
					try
					{
						if (data.Length < 10*1024)
							CacheEx.Add(key, data, null, DateTime.Now.AddSeconds(1800), Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.AboveNormal, null);
						if (data.Length < 50*1024)
							CacheEx.Add(key, data, null, DateTime.Now.AddSeconds(300), Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.Normal, null);
						else if (data.Length < 100*1024)
							CacheEx.Add(key, data, null, DateTime.Now.AddSeconds(30), Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.BelowNormal, null);
						else if (data.Length < 1000*1024)
							CacheEx.Add(key, data, null, DateTime.Now.AddSeconds(30), Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.Low, null);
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
