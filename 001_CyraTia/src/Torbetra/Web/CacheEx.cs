/*
 * Wraps the current request's ASP.NET cache with helpers that return null instead of failing when
 * the key, or for adds the value, is null or no HttpContext exists. Adds use sliding expiry with
 * no absolute deadline. AddHigh also attaches OnRemove, which puts back items whose key starts
 * with "UserAuthenticatedID=" whenever they leave for any reason but expiry, so those entries
 * persist until they go unread.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;

namespace Torbetra.Web
{
    public class CacheEx
    {
        /// <summary>
        /// One shared delegate, so every item stored by AddHigh or put back by the callback carries
        /// the same callback again.
        /// </summary>
        private static CacheItemRemovedCallback OnRemove = new CacheItemRemovedCallback(OnCacheItemRemovedCallback);
        public static object Add(String key, Object value, System.Web.Caching.CacheDependency dependencies, DateTime absoluteExpiration, TimeSpan slidingExpiration, System.Web.Caching.CacheItemPriority priority, CacheItemRemovedCallback onRemoveCallback)
        {
            // Returns what Cache.Add returns: the entry already stored under the key, or null when
            // the new item was inserted.
            if (key == null || value == null) return null;
            else if (System.Web.HttpContext.Current != null)
            {
                return System.Web.HttpContext.Current.Cache.Add(key, value, dependencies, absoluteExpiration, slidingExpiration, priority, onRemoveCallback);
            }
            else return null;
        }

        public static object Add(String key, Object value)
        {
            // Defaults to a 10-minute sliding window.
            return Add(key, value, 10);
        }

        public static object Add(String key, Object value, int minutes)
        {
            if (key == null || value == null) return null;
            else if (System.Web.HttpContext.Current != null)
            {
                // DateTime.MaxValue means no absolute expiry; with minutes = 5, an item read every
                // 3 minutes stays cached, while one left unread for 5 minutes expires.
                return System.Web.HttpContext.Current.Cache.Add(key, value, null, DateTime.MaxValue, TimeSpan.FromMinutes(minutes), System.Web.Caching.CacheItemPriority.Normal, null);
            }
            else return null;
        }

        public static object AddHigh(String key, Object value, int minutes)
        {
            if (key == null || value == null) return null;
            else if (System.Web.HttpContext.Current != null)
            {
                return System.Web.HttpContext.Current.Cache.Add(key, value, null, DateTime.MaxValue, TimeSpan.FromMinutes((double)minutes), System.Web.Caching.CacheItemPriority.High, OnRemove);
            }
            else return null;
        }

        public static void OnCacheItemRemovedCallback(string key, Object value, CacheItemRemovedReason reason)
        {
            if (key == null) return;

            // Items under any other key are simply gone once removed.
            if (key.StartsWith("UserAuthenticatedID="))
            {
                // Any removal other than sliding expiry, including an explicit Remove, puts the
                // item back for 30 minutes at high priority.
                // The callback may run outside any request, so the item goes back through
                // HttpRuntime.Cache rather than the request's cache.
                if (reason != CacheItemRemovedReason.Expired)
                    HttpRuntime.Cache.Add(key, value, null, DateTime.MaxValue, TimeSpan.FromMinutes(30), CacheItemPriority.High, OnRemove);
            }
        }

        public static object Get(String key)
        {
            if (key == null) return null;
            
            // Any exception from the cache is swallowed and reported as null, the same as a miss.
            try
            {
                if (System.Web.HttpContext.Current != null)
                {
                    return System.Web.HttpContext.Current.Cache.Get(key);
                }                
            }
            catch
            { }

            return null;
        }

        public static object Remove(String key)
        {
            if (key == null) return null;
            
            try
            {
                if (System.Web.HttpContext.Current != null)
                {
                    // Returns the removed item, or null if nothing was stored under the key.
                    return System.Web.HttpContext.Current.Cache.Remove(key);
                }
            }
            catch
            { }

            return null;
        }        
    }
}
