/*
 * A single process-wide store of objects, kept in a concurrent dictionary with no expiry. Get<T>
 * returns null both when the key is missing and when the stored object is not a T.
 */
using System.Collections.Concurrent;

namespace BELTETRA.Core.Cache
{
    /// <summary>
    /// 应用程序缓存(进程内)
    /// </summary>
    public class CacheContext
    {
        private static readonly CacheContext _instance = new CacheContext();

        private readonly ConcurrentDictionary<string, object> _items = new ConcurrentDictionary<string, object>();

        public static CacheContext Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 保存对象(同键覆盖)
        /// </summary>
        public void SaveObject(string key, object value)
        {
            // The indexer adds or replaces the entry, so the last save wins.
            _items[key] = value;
        }

        /// <summary>
        /// 取对象,没有时返回null
        /// </summary>
        public object Get(string key)
        {
            object value;
            return _items.TryGetValue(key, out value) ? value : null;
        }

        public T Get<T>(string key) where T : class
        {
            return Get(key) as T;
        }
    }
}
