using System;

namespace BELTETRA.Core.Aop.Log
{
    /// <summary>
    /// 标记捕获业务方法的异常,ErrorMsg为出错时的提示
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CatchExceptionAttribute : global::System.Attribute
    {
        /// <summary>
        /// 出错时的提示
        /// </summary>
        public string ErrorMsg { get; set; }
    }

    /// <summary>
    /// 标记记录系统日志的业务方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AddSysLogAttribute : global::System.Attribute
    {
        /// <summary>
        /// 日志内容
        /// </summary>
        public string LogContent { get; set; }

        /// <summary>
        /// 日志标题
        /// </summary>
        public string Title { get; set; }
    }

    /// <summary>
    /// 标记序列化记录参数的查询方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class LogSearializeAttribute : global::System.Attribute
    {
        /// <summary>
        /// 日志标题
        /// </summary>
        public string Title { get; private set; }

        public LogSearializeAttribute(string title)
        {
            Title = title;
        }
    }
}
