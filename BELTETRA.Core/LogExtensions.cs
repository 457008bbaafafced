using System;
using System.Diagnostics;

namespace BELTETRA.Core
{
    /// <summary>
    /// 日志消息的级别
    /// </summary>
    public enum LogMessageType
    {
        Information = 0,
        Warning = 1,
        Error = 2
    }

    /// <summary>
    /// 日志:异常按级别写入,产品预订的价格计算写入价格日志
    /// (都写到Trace的监听器,如配置中的日志文件)
    /// </summary>
    public static class LogExtensions
    {
        /// <summary>
        /// 把异常按级别写入日志
        /// </summary>
        public static void WriteLog(this Exception ex, LogMessageType type)
        {
            ex.WriteLog(null, type);
        }

        /// <summary>
        /// 把异常和说明按级别写入日志
        /// </summary>
        public static void WriteLog(this Exception ex, string message, LogMessageType type)
        {
            string text = (message == null ? "" : message + ": ") + ex;
            if (type == LogMessageType.Error)
                Trace.TraceError("{0}", text);
            else if (type == LogMessageType.Warning)
                Trace.TraceWarning("{0}", text);
            else
                Trace.TraceInformation("{0}", text);
        }

        /// <summary>
        /// 价格日志:预订时每一步算出的价格
        /// </summary>
        public static void writePriceLog(this string message)
        {
            Trace.TraceInformation("[价格] {0}", message);
        }
    }
}
