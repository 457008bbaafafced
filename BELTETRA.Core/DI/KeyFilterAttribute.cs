/*
 * Puts a database key on a constructor parameter; DbKeys holds the two known key strings, and Key
 * keeps the value given to the constructor.
 */
using System;

namespace BELTETRA.Core.DI
{
    /// <summary>
    /// 标记构造参数(仓储)所用的数据库,见DbKeys
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class KeyFilterAttribute : Attribute
    {
        public KeyFilterAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }

    /// <summary>
    /// 数据库的键:都在CCTDB连接上
    /// </summary>
    public static class DbKeys
    {
        /// <summary>
        /// The constant values equal their names, so both the constant and the literal string
        /// match.
        /// </summary>
        public const string JT_System = "JT_System";
        public const string JT_Ticket = "JT_Ticket";
    }
}
