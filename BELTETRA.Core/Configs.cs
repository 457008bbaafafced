/*
 * Parses appSettings on each read; a missing or non-numeric cacheDateTime makes int.Parse throw.
 */
using System.Configuration;

namespace BELTETRA.Core
{
    /// <summary>
    /// 站点配置(appSettings)
    /// </summary>
    public static partial class Configs
    {
        /// <summary>
        /// 首页数据缓存的分钟数(appSettings的cacheDateTime)
        /// </summary>
        public static int cacheDateTime
        {
            get { return int.Parse(ConfigurationManager.AppSettings["cacheDateTime"]); }
        }
    }
}
