/*
 * Turns a name into a pinyin string with no spaces by mapping each Chinese character through the
 * PinYin section of the document that XMLTools loads in its constructor.
 */
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// XML字典文件工具:汉字转拼音。拼音读自字典类型 PinYin:
    /// &lt;PinYin&gt;&lt;Node Key="张" Value="ZHANG" /&gt;...&lt;/PinYin&gt;
    /// </summary>
    public partial class XMLTools
    {
        /// <summary>
        /// 姓名转为拼音,去掉空格:汉字取字典中的拼音,字母、数字照抄,字典中没有的字略去;
        /// 一个字也转不出时为""
        /// </summary>
        public string ConvertPinYinTrim(string name)
        {
            if (string.IsNullOrEmpty(name))
                return "";
            var pinyin = new StringBuilder();
            // The section's nodes are reread on every call and searched linearly for each
            // character; a missing PinYin section gives an empty list, so only ASCII letters and
            // digits survive.
            var nodes = _document.Root.Elements("PinYin").Elements("Node").ToList();
            foreach (char c in name.Trim())
            {
                // Checked before the ASCII branch so that non-ASCII whitespace, such as a
                // full-width space, is skipped rather than looked up.
                if (char.IsWhiteSpace(c))
                    continue;
                // ASCII letters and digits pass through unchanged and other ASCII is dropped, e.g.
                // "Li-3" gives "Li3".
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c))
                        pinyin.Append(c);
                    continue;
                }
                // Compares a single UTF-16 unit, so a character outside the BMP never matches; the
                // first node with a matching Key wins.
                var node = nodes.FirstOrDefault(a => (string)a.Attribute("Key") == c.ToString());
                if (node != null)
                    pinyin.Append(((string)node.Attribute("Value") ?? "").Replace(" ", ""));
            }
            return pinyin.ToString();
        }
    }
}
