/*
 * Turns valid Sys_Dictionary rows into one int-to-string map per valid root and saves each map to
 * the cache. Current returns one shared instance, created on first use.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Cache;
using BELTETRA.Persistence;
using CommonServiceLocator;

namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 门票字典:每个有效的字典类型(根字典FieldName)的键到值的对照表,
    /// 存入缓存,键为 "MemPiao#" + FieldName
    /// </summary>
    public class MemPiaoDictionary
    {
        private static MemPiaoDictionary _current;

        public static MemPiaoDictionary Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new MemPiaoDictionary();
                }
                return _current;
            }
        }

        public void Build()
        {
            var session = ServiceLocator.Current.GetInstance<IRepository<Sys_Dictionary>>();
            // Filtering on validity first drops invalid roots entirely and keeps invalid children
            // out of every map.
            var alllist = session.GetAll().Where(a => a.IsValid == 1).ToList();
            foreach (var root in alllist.Where(a => a.IsRoot == 1))
            {
                // Children without a Key are skipped. For a duplicated Key the first row's Value
                // wins, so keys 1, 1, 2 give a two-entry map. A root with no children still saves
                // an empty map.
                IDictionary<int, string> values = alllist.Where(a => a.ParentId == root.Id && a.Key.HasValue)
                    .GroupBy(a => a.Key.Value).ToDictionary(g => g.Key, g => g.First().Value);
                CacheContext.Instance.SaveObject("MemPiao#" + root.FieldName, values);
            }
        }
    }
}
