using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace BELTETRA.Core.Linq.Ex
{
    /// <summary>
    /// Table&lt;T&gt;的批量更新、删除扩展,立即提交到数据库
    /// </summary>
    public static class TableExtensions
    {
        /// <summary>
        /// 根据主键删除实体
        /// </summary>
        public static void DeleteByPK<T>(this Table<T> table, object id) where T : class
        {
            var item = Expression.Parameter(typeof(T), "item");
            var key = Expression.Property(item, typeof(T).GetPrimaryKey().Name);
            var condition = Expression.Equal(key, Expression.Convert(Expression.Constant(id), key.Type));
            var entity = table.SingleOrDefault(Expression.Lambda<Func<T, bool>>(condition, item));
            if (entity != null)
            {
                table.DeleteOnSubmit(entity);
                table.Context.SubmitChanges();
            }
        }

        /// <summary>
        /// 删除查询到的所有实体
        /// </summary>
        public static int DeleteBatch<T>(this Table<T> table, IQueryable<T> entities) where T : class
        {
            var list = entities.ToList();
            table.DeleteAllOnSubmit(list);
            table.Context.SubmitChanges();
            return list.Count;
        }

        /// <summary>
        /// 按更新表达式(a => new T { X = ... })修改查询到的所有实体
        /// </summary>
        public static int UpdateBatch<T>(this Table<T> table, IQueryable<T> entities, Expression<Func<T, T>> updater) where T : class
        {
            var init = updater.Body as MemberInitExpression;
            if (init == null)
                throw new ArgumentException("更新表达式必须是 new T { ... } 的形式", "updater");
            var members = init.Bindings.Select(b => b.Member).OfType<PropertyInfo>().ToList();
            var update = updater.Compile();
            var list = entities.ToList();
            foreach (var entity in list)
            {
                T values = update(entity);
                foreach (var member in members)
                    member.SetValue(entity, member.GetValue(values, null), null);
            }
            table.Context.SubmitChanges();
            return list.Count;
        }
    }
}
