/*
 * LogMessageType defines only Error; writePriceLog sends text, with a price prefix added, to Trace
 * as an information message.
 */
using System.Diagnostics;

namespace BELTETRA.Core
{
    /// <summary>
    /// 日志消息的级别
    /// </summary>
    public enum LogMessageType
    {
        Error
    }

    /// <summary>
    /// 价格日志:产品预订的价格计算写到Trace的监听器(如配置中的日志文件)
    /// </summary>
    public static class LogExtensions
    {
        /// <summary>
        /// 价格日志:预订时每一步算出的价格
        /// </summary>
        public static void writePriceLog(this string message)
        {
            Trace.TraceInformation("[价格] {0}", message);
        }
    }
}
