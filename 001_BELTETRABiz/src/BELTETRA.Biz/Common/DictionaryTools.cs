/*
 * Builds a cache of dictionary entries grouped under their root entries and serves those groups by
 * name. Build loads every valid Sys_Dictionary row and stores each root's children in CacheContext
 * under the hash code string of the root's FieldName. GetDictionaryCache works out the same key
 * from its argument, so Build must run first, as BizBuilder.Build does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using BELTETRA.Persistence;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.Common
{
    /// <summary>
    /// 字典表工具类
    /// </summary>
    public class DictionaryTools
    {

        #region 创建单例

        /// <summary>
        /// Resolved through ServiceLocator when the single instance is created, so the locator must
        /// be set up before Current is first read.
        /// </summary>
        private IRepository<Sys_Dictionary> _session = ServiceLocator.Current.GetInstance<IRepository<Sys_Dictionary>>();

        private static DictionaryTools _tools;

        public static DictionaryTools Current
        {
            get
            {
                if (_tools == null)
                {
                    _tools = new DictionaryTools();
                }
                return _tools;
            }
        }

        #endregion

        public void Build()
        {
            this.SetCache();
        }

        /// <summary>
        /// 设置缓存
        /// </summary>
        private void SetCache()
        {
            //获取所有有效
            var alllist = _session.GetAll().Where(a => a.IsValid == 1).ToList();
            //获取是根的字典 把它作为key（父类）存起来
            var rootList = (from a in alllist
                            where a.IsRoot == 1
                            select new KeyValueBean() { Key = a.Id, Value = a.FieldName }).ToList();

            foreach (var item in rootList)
            {

                //获取所有根的字典的子集（ParentId==根字典的Id)
                var childDictionary = (from a in alllist
                                       where a.ParentId == item.Key
                                       select new KeyValueBean() { Key = a.Key.Value, Value = a.Value }).ToList();

                // A root with no children stores an empty list, and roots that share a FieldName
                // get the same key.
                BELTETRA.Core.Cache.CacheContext.Instance.SaveObject(item.Value.GetHashCode().ToString(), childDictionary);
            }

        }


        /// <summary>
        /// 根据字典表中的字段获取结果
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public IList<KeyValueBean> GetDictionaryCache(string type)
        {
            object value = BELTETRA.Core.Cache.CacheContext.Instance.Get(type.GetHashCode().ToString());
            if (value == null)
            {
                throw new Exception("字典表里或缓存里没有该字典");
            }
            // Returns null if the cached object is not an IList<KeyValueBean>.
            return value as IList<KeyValueBean>;

        }




    }
}
