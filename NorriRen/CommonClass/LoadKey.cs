/*
 * Reads one value from an XML file in the current working directory, which is not necessarily the
 * program's folder; the file is loaded afresh on every call.
 */
using System;
using System.IO;
using System.Xml;

namespace CommonClass
{
    /// <summary>
    /// 读注册文件 xmlname（在当前目录下）中的值
    /// </summary>
    public class LoadKey
    {
        /// <summary>
        /// 注册文件名
        /// </summary>
        public string xmlname = "";

        /// <summary>
        /// 存放各值的节点路径，为空时取根节点
        /// </summary>
        public string keys = "";

        /// <summary>
        /// 取名为 name 的值；文件或值不存在时返回""，isTrim 为真时去掉首尾空白
        /// </summary>
        public string FLoadKey(string name, bool isTrim)
        {
            string file = Path.Combine(Environment.CurrentDirectory, xmlname);
            if (!File.Exists(file)) return "";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(file);
            // keys must select an existing node, since its result is used directly. name is
            // evaluated as an XPath relative to that node, and the first match wins.
            XmlNode node = (keys == "" ? doc.DocumentElement : doc.SelectSingleNode(keys)).SelectSingleNode(name);
            if (node == null) return "";
            return isTrim ? node.InnerText.Trim() : node.InnerText;
        }
    }
}
