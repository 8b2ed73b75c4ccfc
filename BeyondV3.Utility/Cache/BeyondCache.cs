using System.Web;
using System.Web.Caching;

namespace BeyondV3.Cache
{
    /// <summary>
    /// The process's object cache (HttpRuntime.Cache, which also works outside a web request).
    /// </summary>
    public class BeyondCache
    {
        private static readonly BeyondCache Instance = new BeyondCache();

        public static BeyondCache GetCacheService()
        {
            return Instance;
        }

        public object RetrieveSingleObject(string key)
        {
            return HttpRuntime.Cache.Get(key);
        }

        /// <summary>Caches obj under key until dependFile changes (no file: until removed).</summary>
        public void AddSingleObject(string key, object obj, string dependFile)
        {
            HttpRuntime.Cache.Insert(key, obj, string.IsNullOrEmpty(dependFile) ? null : new CacheDependency(dependFile));
        }
    }
}
