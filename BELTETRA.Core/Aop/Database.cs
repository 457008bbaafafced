using System;

namespace BELTETRA.Core.Aop.Database
{
    /// <summary>
    /// 标记在一个事务中执行的业务方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TansactionAttribute : global::System.Attribute
    {
    }

    /// <summary>
    /// 标记只读数据库的查询方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ReadingDBAttribute : global::System.Attribute
    {
    }
}
