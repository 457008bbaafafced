/*
 * Integer-keyed pair, unlike SysDictionary, whose Key is a string.
 */
namespace BELTETRA.Model.Common
{
    /// <summary>
    /// 键值对(字典项的键和值)
    /// </summary>
    public class KeyValueBean
    {
        public int Key { get; set; }

        public string Value { get; set; }
    }
}
