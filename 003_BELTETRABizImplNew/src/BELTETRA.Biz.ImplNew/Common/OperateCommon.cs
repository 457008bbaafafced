/*
 * Builds the login cookie for a member and writes it to the current HTTP response. The cookie
 * name, cookie domain, registration point values and in-site message switch are read from app
 * settings once, when the type is first used. setCookies takes the cookie name as a parameter
 * rather than reading the CookieName property.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using BELTETRA.Model.Other;
using BELTETRA.Core;
using BELTETRA.Core.Tools;

namespace BELTETRA.Biz.Common
{
    public class OperateCommon
    {
        /// <summary>
        /// If PrefixKey is missing, concatenating null gives just "CCTonline" as the name.
        /// </summary>
        public static string cookieName = ConfigurationManager.AppSettings["PrefixKey"] + "CCTonline";
        public static string cookieDomain = ConfigurationManager.AppSettings["RootDomain"];
        /// <summary>
        /// Both point settings must exist and parse as integers. A missing key makes ToString throw
        /// during type initialization, which leaves every static member of the class unusable.
        /// </summary>
        public static int registerPoint = Convert.ToInt32(ConfigurationManager.AppSettings["RegisterPoint"].ToString());
        public static int registerPointVaildDate = Convert.ToInt32(ConfigurationManager.AppSettings["RegisterPointVaildDate"].ToString());
        public static string isMsgOpen = ConfigurationManager.AppSettings["isMsgOpen"];//配置文件，站内信开关，开启推送站内信息

        /// <summary>
        /// This is virtual so a subclass can supply another name. The static setCookies does not
        /// consult it.
        /// </summary>
        protected virtual string CookieName
        {
            get
            {
                return OperateCommon.cookieName;
            }
        }

        public static void setCookies(MemberInfo info, string CookieName)
        {

            HttpCookie MyCookie = new HttpCookie(CookieName);
            // The two ids are encrypted. The text fields below are URL-encoded so that characters
            // such as Chinese names or ';' cannot break the cookie's name=value format.
            MyCookie.Values.Add("memberId", Security.ToEncrypt(info.memberId.ToString()));
            MyCookie.Values.Add("AccountId", Security.ToEncrypt(info.AccountId));
            MyCookie.Values.Add("LoginName", HttpUtility.UrlEncode(info.LoginName));
            MyCookie.Values.Add("CnName", HttpUtility.UrlEncode(info.CnName));
            MyCookie.Values.Add("LevelName", HttpUtility.UrlEncode(info.LevelName));
            MyCookie.Values.Add("imgUrl", HttpUtility.UrlEncode(info.imgUrl));
            MyCookie.Domain = OperateCommon.cookieDomain;
            //根据记住我属性判断Cookie是否需要长时间保存
            if (info.isRemember)
            {
                // This expiry, one month from server local time, makes the cookie persistent. The
                // else branch leaves Expires unset, giving a browser-session cookie.
                MyCookie.Expires = DateTime.Now.AddMonths(1);
                // An existing response cookie of the same name is removed first, so only this one
                // is sent.
                if (HttpContext.Current.Response.Cookies[CookieName] != null)
                    HttpContext.Current.Response.Cookies.Remove(CookieName);
                HttpContext.Current.Response.Cookies.Add(MyCookie);
            }
            else
            {
                if (HttpContext.Current.Response.Cookies[CookieName] != null)
                    HttpContext.Current.Response.Cookies.Remove(CookieName);
                HttpContext.Current.Response.Cookies.Add(MyCookie);
            }
        }
    }
}
