/*
 * Loads an XML dictionary file once and answers key lookups by section name; the PinYin half reads
 * the same in-memory document.
 */
using System.Linq;
using System.Xml.Linq;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// XML字典文件工具。文件格式:
    /// &lt;Dictionary&gt;&lt;类型名&gt;&lt;Node Key="键" Value="显示值" /&gt;...&lt;/类型名&gt;...&lt;/Dictionary&gt;
    /// </summary>
    public partial class XMLTools
    {
        /// <summary>
        /// Read once at construction; later changes to the file are not seen by this instance.
        /// </summary>
        private readonly XDocument _document;

        /// <param name="xmlPath">字典文件路径</param>
        public XMLTools(string xmlPath)
        {
            // XDocument.Load throws if the file is missing or not well-formed, so no instance
            // exists without a document.
            _document = XDocument.Load(xmlPath);
        }

        /// <summary>
        /// 取字典类型type中键为key的项;没有该项时Value为null
        /// </summary>
        public SysDictionary GetDictionary(string type, string key)
        {
            // Searches every section element named type in document order and takes the first Node
            // whose Key equals key exactly.
            var node = _document.Root.Elements(type).Elements("Node")
                .FirstOrDefault(a => (string)a.Attribute("Key") == key);
            // Always returns a new object that echoes key; Value is null both when no node matches
            // and when the node has no Value attribute.
            return new SysDictionary { Key = key, Value = node == null ? null : (string)node.Attribute("Value") };
        }
    }
}
