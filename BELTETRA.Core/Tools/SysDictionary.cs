/*
 * Key and display value returned by XMLTools.GetDictionary lookups.
 */
namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 字典项:键和显示值
    /// </summary>
    public class SysDictionary
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
