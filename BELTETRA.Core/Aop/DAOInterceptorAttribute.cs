using System;

namespace BELTETRA.Core.Aop
{
    /// <summary>
    /// 标记经数据访问拦截器执行的查询方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class DAOInterceptorAttribute : global::System.Attribute
    {
    }
}
