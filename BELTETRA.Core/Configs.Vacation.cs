/*
 * Reads appSettings on each call; the result is null when vacationPictureUrl is not configured.
 */
using System.Configuration;

namespace BELTETRA.Core
{
    public static partial class Configs
    {
        /// <summary>
        /// 度假文件(图片、电子合同pdf)站点的地址(appSettings的vacationPictureUrl),文件在其下的/upload/...
        /// </summary>
        public static string vacationPictureUrl
        {
            get { return ConfigurationManager.AppSettings["vacationPictureUrl"]; }
        }
    }
}
