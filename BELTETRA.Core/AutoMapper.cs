/*
 * Copies property values from one object to another by reflection. ToMap gets its property pairs
 * from Pairs, which matches the two types' properties by name without regard to case, checks them
 * with Compatible, and caches the result per type pair behind a lock. While copying, ToMap turns
 * int into bool and char into string. The ToMapList overloads map each item into a new TTarget and
 * append it; the paged overload also copies the paging numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BELTETRA.Core
{
    /// <summary>
    /// 对象映射:把源对象中与目标对象同名(不分大小写,同名优先)、类型相容的属性值复制到目标对象
    /// (可空类型与其基础类型相容,整数复制到布尔为非0,字符复制到字符串)
    /// </summary>
    public static class AutoMapper
    {
        /// <summary>
        /// 把source的属性复制到target并返回target(target为null时新建一个);source为null时返回null;
        /// source为查询结果时复制其第一行
        /// </summary>
        public static TTarget ToMap<TSource, TTarget>(this TSource source, TTarget target) where TTarget : class
        {
            if (source == null)
                return null;
            if (target == null)
                target = (TTarget)Activator.CreateInstance(typeof(TTarget));
            var rows = source as System.Collections.IEnumerable;
            // A sequence mapped onto a target that is not a sequence contributes only its first
            // row. String is excluded because it is a sequence of chars. Example: a 3-row result
            // copies row 1, and an empty result returns the target unchanged.
            if (rows != null && !(source is string) && !(target is System.Collections.IEnumerable))
            {
                // 查询结果映射到单个模型:取第一行
                object first = rows.Cast<object>().FirstOrDefault();
                return first == null ? target : first.ToMap(target);
            }
            foreach (var pair in Pairs(source.GetType(), target.GetType()))
            {
                object value = pair.Key.GetValue(source, null);
                // Non-zero means true; for example 2 becomes true and 0 becomes false.
                if (value is int && (pair.Value.PropertyType == typeof(bool) || pair.Value.PropertyType == typeof(bool?)))
                    value = (int)value != 0;
                if (value is char && pair.Value.PropertyType == typeof(string))
                    value = value.ToString();
                // A null is never written into a non-nullable value-type property, so for example
                // a null int? source leaves the target int at its current value.
                if (value != null || !pair.Value.PropertyType.IsValueType || Nullable.GetUnderlyingType(pair.Value.PropertyType) != null)
                    pair.Value.SetValue(target, value, null);
            }
            return target;
        }

        /// <summary>
        /// 逐项映射到新的TTarget并加入target列表
        /// </summary>
        public static IList<TTarget> ToMapList<TSource, TTarget>(this IEnumerable<TSource> source, IList<TTarget> target) where TTarget : class, new()
        {
            foreach (var item in source)
                target.Add(item.ToMap(new TTarget()));
            return target;
        }

        /// <summary>
        /// 逐项映射到新的TTarget并加入target分页列表,分页信息随之复制
        /// </summary>
        public static PagedList<TTarget> ToMapList<TSource, TTarget>(this PagedList<TSource> source, PagedList<TTarget> target) where TTarget : class, new()
        {
            // The cast selects the IList overload; without it this method would call itself.
            ToMapList(source, (IList<TTarget>)target);
            target.CurrentPageIndex = source.CurrentPageIndex;
            target.PageSize = source.PageSize;
            target.TotalItemCount = source.TotalItemCount;
            return target;
        }

        private static readonly Dictionary<Tuple<Type, Type>, List<KeyValuePair<PropertyInfo, PropertyInfo>>> _pairs =
            new Dictionary<Tuple<Type, Type>, List<KeyValuePair<PropertyInfo, PropertyInfo>>>();

        private static List<KeyValuePair<PropertyInfo, PropertyInfo>> Pairs(Type sourceType, Type targetType)
        {
            var key = Tuple.Create(sourceType, targetType);
            // Dictionary is not thread-safe, so lookup and fill share one lock; each pair list is
            // built once per type pair and then reused.
            lock (_pairs)
            {
                List<KeyValuePair<PropertyInfo, PropertyInfo>> pairs;
                if (!_pairs.TryGetValue(key, out pairs))
                {
                    // A pair whose names match exactly always wins. A match that differs only in
                    // case, such as "id" to "ID", is used only when the source has no property
                    // spelled exactly like the target one. Indexers are skipped because GetValue
                    // is called with no index.
                    pairs = (from s in sourceType.GetProperties()
                             join t in targetType.GetProperties() on s.Name.ToUpperInvariant() equals t.Name.ToUpperInvariant()
                             where s.CanRead && t.CanWrite && s.GetIndexParameters().Length == 0
                                && (s.Name == t.Name || sourceType.GetProperties().All(o => o.Name != t.Name))
                                && Compatible(s.PropertyType, t.PropertyType)
                             select new KeyValuePair<PropertyInfo, PropertyInfo>(s, t)).ToList();
                    _pairs[key] = pairs;
                }
                return pairs;
            }
        }

        private static bool Compatible(Type source, Type target)
        {
            // Nullable and its underlying type are compatible in both directions; a null coming
            // from a nullable source is then dropped at the null check in ToMap.
            return target.IsAssignableFrom(source)
                || Nullable.GetUnderlyingType(target) == source
                || Nullable.GetUnderlyingType(source) == target
                || ((target == typeof(bool) || target == typeof(bool?)) && (source == typeof(int) || source == typeof(int?)))
                || (target == typeof(string) && (source == typeof(char) || source == typeof(char?)));
        }
    }
}
