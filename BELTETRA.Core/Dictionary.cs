/*
 * Looks up dictionary entries through an XMLTools instance that is created on the first GetNode
 * call and reused after that.
 */
using System;
using System.Configuration;
using System.IO;
using BELTETRA.Core.Tools;

namespace BELTETRA.Core
{
    /// <summary>
    /// 系统XML字典:appSettings中DictionaryPath指定的文件(默认为程序目录下的Dictionary.xml)
    /// </summary>
    public static class Dictionary
    {
        private static XMLTools _tools;

        /// <summary>
        /// 取字典类型type中键为key的项
        /// </summary>
        public static SysDictionary GetNode(string type, string key)
        {
            if (_tools == null)
            {
                // A relative path is taken from the program's base directory; a rooted path in the
                // setting is used as is, because Path.Combine then returns it unchanged.
                string path = ConfigurationManager.AppSettings["DictionaryPath"] ?? "Dictionary.xml";
                _tools = new XMLTools(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
            }
            return _tools.GetDictionary(type, key);
        }
    }
}
