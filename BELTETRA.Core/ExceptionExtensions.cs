/*
 * Writes exceptions through Trace.TraceError; the overloads that take a LogMessageType ignore it
 * and forward to the plain overload.
 */
using System;
using System.Diagnostics;

namespace BELTETRA.Core
{
    /// <summary>
    /// 异常日志
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// 把异常(和说明)写入日志(Trace的监听器,如配置中的日志文件)
        /// </summary>
        public static void WriteLog(this Exception ex, string message = null)
        {
            // Writes "message: " followed by the exception's text, or only the exception when
            // message is null.
            Trace.TraceError("{0}{1}", message == null ? "" : message + ": ", ex);
        }

        /// <summary>
        /// 把异常按级别(LogMessageType)写入日志
        /// </summary>
        public static void WriteLog(this Exception ex, LogMessageType type)
        {
            ex.WriteLog(null);
        }

        /// <summary>
        /// 把异常和说明按级别(LogMessageType)写入日志
        /// </summary>
        public static void WriteLog(this Exception ex, string message, LogMessageType type)
        {
            ex.WriteLog(message);
        }
    }
}
