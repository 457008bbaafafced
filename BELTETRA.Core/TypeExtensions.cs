/*
 * Finds the primary-key property of a LINQ to SQL entity type by reading ColumnAttribute metadata
 * through reflection.
 */
using System;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace BELTETRA.Core
{
    /// <summary>
    /// 实体类型的反射工具
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// 获取LINQ to SQL实体的主键属性
        /// </summary>
        public static PropertyInfo GetPrimaryKey(this Type type)
        {
            // Only public properties are examined, with inherited attributes included; with a
            // composite key just the first match in GetProperties order is returned.
            var key = type.GetProperties().FirstOrDefault(p => p.GetCustomAttributes(typeof(ColumnAttribute), true)
                .Cast<ColumnAttribute>().Any(c => c.IsPrimaryKey));
            // Throws instead of returning null, so callers need no null check.
            if (key == null)
                throw new InvalidOperationException(string.Format("实体{0}没有主键", type.Name));
            return key;
        }
    }
}
