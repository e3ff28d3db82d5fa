/*
 * Sends the NewsImage content named by the id request value to the response, reading CacheEx first
 * and NewsImage.Fetch on a miss. Bytes from a fetch are cached afterwards, with larger images kept
 * for shorter times at lower priority.
 */
namespace Torbetra.Web
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using CyraTia.DataBase;

    public class GetNewsImage : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            String requestStr = context.Request["id"];
            // Without an id nothing is written.
            if (requestStr == null || requestStr.Length == 0) return;

            String cacheKey = "NewsImage(ID=" + requestStr + ")";
            Object o = CacheEx.Get(cacheKey);
            bool isCached = true;
            if (o == null)
            {
                isCached = false;
                // int.Parse throws for a non-numeric id before any lookup.
                NewsImage img = NewsImage.Fetch(int.Parse(requestStr));
                if (img != null && img.Content != null)
                    o = img.Content;
            }

            // An unknown id, or an image without content, gives an empty response.
            if (o == null) return;

            byte[] bytes = (byte[])o;
            if (bytes != null)
            {
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);

                // The cache is filled only on a miss and only after writing, and a failing Add is
                // ignored.
                if (!isCached) try
                {
                    if (bytes.Length < 10 * 1024) // ~10kB
                    {
                        CacheEx.Add(cacheKey, bytes, null, DateTime.Now.AddSeconds(30 * 60), TimeSpan.Zero, CacheItemPriority.AboveNormal, null);
                    }
                    // A 10 kB image (10240 bytes) fails the first test and lands here for 5
                    // minutes at Normal priority. Below 10 kB, this Add follows the 30-minute one.
                    if (bytes.Length < 50 * 1024) // ~50kB
                    {
                        CacheEx.Add(cacheKey, bytes, null, DateTime.Now.AddSeconds(5 * 60), TimeSpan.Zero, CacheItemPriority.Normal, null);
                    }
                    else if (bytes.Length < 100 * 1024) // ~100kB
                    {
                        CacheEx.Add(cacheKey, bytes, null, DateTime.Now.AddSeconds(30), TimeSpan.Zero, CacheItemPriority.BelowNormal, null);
                    }
                    else if (bytes.Length < 1000 * 1024) // ~1000kB
                    {
                        CacheEx.Add(cacheKey, bytes, null, DateTime.Now.AddSeconds(30), TimeSpan.Zero, CacheItemPriority.Low, null);
                    }
                }
                catch
                {
                }
            }
        }

        public bool IsReusable
        {
            get { return true; }
        }
    }
}
