using System;

namespace BELTETRA.Core.Aop.Attribute
{
    /// <summary>
    /// 标记在一个事务中执行的业务方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TransactionAttribute : global::System.Attribute
    {
    }
}
