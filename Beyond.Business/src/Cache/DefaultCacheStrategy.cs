using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;

namespace Beyond.Business.Cache
{
    /// <summary>
    /// The in-process cache store (HttpRuntime.Cache) behind CacheManager.
    /// </summary>
    public class DefaultCacheStrategy
    {
        /// <summary>
        /// The cached value of key; otherwise the value load gives, cached for timeOutSeconds and,
        /// when watchFile is given, until that file changes. A null value is not cached.
        /// </summary>
        public T GetOrAdd<T>(string key, Func<T> load, int timeOutSeconds, string watchFile)
        {
            object cached = HttpRuntime.Cache.Get(key);
            if (cached is T) return (T)cached;
            T value = load();
            if (value != null)
                HttpRuntime.Cache.Insert(key, value, string.IsNullOrEmpty(watchFile) ? null : new CacheDependency(watchFile),
                    DateTime.Now.AddSeconds(timeOutSeconds), System.Web.Caching.Cache.NoSlidingExpiration);
            return value;
        }

        public object GetObject(string key)
        {
            return HttpRuntime.Cache.Get(key);
        }

        /// <summary>The keys CacheManager holds in the store.</summary>
        public List<string> GetKes()
        {
            List<string> keys = new List<string>();
            foreach (DictionaryEntry entry in HttpRuntime.Cache)
                if (((string)entry.Key).StartsWith(CacheManager.KeyPrefix, StringComparison.Ordinal))
                    keys.Add((string)entry.Key);
            return keys;
        }

        /// <summary>Empties CacheManager's entries, leaving ASP.NET's own.</summary>
        public void FlushAll()
        {
            foreach (string key in GetKes())
                HttpRuntime.Cache.Remove(key);
        }
    }
}
