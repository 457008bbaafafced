/*
 * A static in-process cache with an absolute expiry per entry and an optional sliding window.
 * Nothing removes entries in the background: GetCache checks both limits on each read, drops an
 * entry that is past either one, and refreshes LastAccess on a hit.
 */
using System;
using System.Collections.Concurrent;

namespace BELTETRA.Core
{
    /// <summary>
    /// 数据缓存(进程内):按键保存对象到绝对过期时间;滑动过期不为零时,每次读取后在该时长内不用即过期
    /// </summary>
    public static class DataCache
    {
        private class Entry
        {
            public object Value;
            public DateTime AbsoluteExpiration;
            public TimeSpan SlidingExpiration;
            public DateTime LastAccess;
        }

        private static readonly ConcurrentDictionary<string, Entry> _items = new ConcurrentDictionary<string, Entry>();

        /// <summary>
        /// 取缓存的对象,没有或已过期时为null
        /// </summary>
        public static object GetCache(string key)
        {
            Entry entry;
            if (!_items.TryGetValue(key, out entry))
                return null;
            DateTime now = DateTime.Now;
            // Example: sliding 20 minutes, last read at 10:00, read at 10:25; the 25 minutes
            // elapsed are at least 20, so the entry is removed. A zero sliding value turns off the
            // window check.
            if (now >= entry.AbsoluteExpiration || (entry.SlidingExpiration > TimeSpan.Zero && now - entry.LastAccess >= entry.SlidingExpiration))
            {
                _items.TryRemove(key, out entry);
                return null;
            }
            entry.LastAccess = now;
            return entry.Value;
        }

        /// <summary>
        /// 缓存对象(同键覆盖)到absoluteExpiration;slidingExpiration为TimeSpan.Zero时不按滑动过期
        /// </summary>
        public static void SetCache(string key, object value, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            // LastAccess starts at the time of saving, so the sliding window counts from the save
            // until the first read.
            _items[key] = new Entry { Value = value, AbsoluteExpiration = absoluteExpiration, SlidingExpiration = slidingExpiration, LastAccess = DateTime.Now };
        }

        /// <summary>
        /// 缓存对象(同键覆盖),不过期
        /// </summary>
        public static void SetCache(string key, object value)
        {
            // Since DateTime.MaxValue is never reached and a zero window is ignored, this entry
            // never expires.
            SetCache(key, value, DateTime.MaxValue, TimeSpan.Zero);
        }

        /// <summary>
        /// 移除键以prefix开头的全部缓存
        /// </summary>
        public static void RemovePrefixCache(string prefix)
        {
            Entry entry;
            // ConcurrentDictionary.Keys returns a snapshot, so entries can be removed during the
            // loop; the prefix match is ordinal and case-sensitive.
            foreach (var key in _items.Keys)
                if (key.StartsWith(prefix, StringComparison.Ordinal))
                    _items.TryRemove(key, out entry);
        }
    }
}
