/*
 * Adds two protected lookup helpers to BaseService: a single record by predicate and an area name
 * by area code.
 */
using System;
using System.Linq.Expressions;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;

namespace BELTETRA.Biz
{
    public partial class BaseService<TEntity>
    {
        /// <summary>
        /// 按条件取一条记录,没有时返回null
        /// </summary>
        protected TEntity Get(Expression<Func<TEntity, bool>> predicate)
        {
            return _session.Get(predicate);
        }

        /// <summary>
        /// 地区编码对应的地区名称,没有该地区时为空字符串
        /// </summary>
        protected string GetCityName(string code)
        {
            // Without a matching Comm_Area row the name is an empty string, never null.
            var area = _session.Get<Comm_Area>(a => a.Code == code);
            return area != null ? area.AreaName : "";
        }
    }
}
