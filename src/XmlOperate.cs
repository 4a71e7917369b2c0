/*
 * Wraps one XmlDocument loaded from a file so callers can read and change element text by a dotted
 * path and write the whole document back. OpenXml must succeed first, because it sets both the
 * document and the file name that the other methods use. Until then those methods return ParamErr.
 * Every read and update goes through FindNode, which walks child elements by name down from the
 * root.
 */
using System;
using System.Xml;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// XML文件操作类。节点路径为以"."分隔的元素名，从根元素开始，
    /// 例如"MainLanguageRoot.Used.CurrentLanguage"。
    /// </summary>
    public class XmlOperate
    {
        private XmlDocument mDoc;       //!< 打开的文档
        private string mFileName;       //!< 打开的文件名

        /// <summary>
        /// 打开XML文件并载入内存。
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <returns>文件不存在返回ParamErr，载入失败返回OpFailed。</returns>
        public ResStatus OpenXml(string FileName)
        {
            if (string.IsNullOrEmpty(FileName) || !System.IO.File.Exists(FileName))
                return ResStatus.ParamErr;
            try
            {
                // The new document replaces mDoc only after Load succeeds, so a malformed file
                // leaves any document opened earlier in place, together with its file name.
                XmlDocument Doc = new XmlDocument();
                Doc.Load(FileName);
                mDoc = Doc;
                mFileName = FileName;
                return ResStatus.OK;
            }
            catch (Exception)
            {
                return ResStatus.OpFailed;
            }
        }

        /// <summary>
        /// 读取节点的文本。
        /// </summary>
        /// <param name="NodePath">节点路径</param>
        /// <param name="Value">节点文本，节点不存在时为null</param>
        /// <returns>未打开文件返回ParamErr，节点不存在返回OpFailed。</returns>
        public ResStatus GetNodeValue(string NodePath, out string Value)
        {
            Value = null;
            if (mDoc == null)
                return ResStatus.ParamErr;
            XmlNode Node = FindNode(NodePath);
            if (Node == null)
                return ResStatus.OpFailed;
            Value = Node.InnerText;
            return ResStatus.OK;
        }

        /// <summary>
        /// 修改节点的文本。
        /// </summary>
        /// <param name="NodePath">节点路径</param>
        /// <param name="Value">新文本</param>
        /// <returns>未打开文件返回ParamErr，节点不存在返回OpFailed。</returns>
        public ResStatus UpdateNode(string NodePath, string Value)
        {
            if (mDoc == null)
                return ResStatus.ParamErr;
            XmlNode Node = FindNode(NodePath);
            if (Node == null)
                return ResStatus.OpFailed;
            // The change stays in memory until SaveXmlFile, and setting InnerText replaces any
            // child elements of the node with plain text.
            Node.InnerText = Value;
            return ResStatus.OK;
        }

        /// <summary>
        /// 将文档写回打开时的文件。
        /// </summary>
        /// <returns>未打开文件返回ParamErr，写入失败返回OpFailed。</returns>
        public ResStatus SaveXmlFile()
        {
            if (mDoc == null)
                return ResStatus.ParamErr;
            try
            {
                // Writes to the name given to the last successful OpenXml, overwriting that file.
                mDoc.Save(mFileName);
                return ResStatus.OK;
            }
            catch (Exception)
            {
                return ResStatus.OpFailed;
            }
        }

        /// <summary>
        /// 按路径逐级查找元素，第一级须为根元素。
        /// </summary>
        private XmlNode FindNode(string NodePath)
        {
            if (string.IsNullOrEmpty(NodePath))
                return null;
            string[] Names = NodePath.Split('.');
            XmlNode Node = mDoc.DocumentElement;
            // The first name must match the root itself, so a one-name path such as
            // "MainLanguageRoot" returns the root element.
            if (Node == null || Node.Name != Names[0])
                return null;
            for (int i = 1; i < Names.Length && Node != null; i++)
            {
                // The indexer returns the first child element with that name, so later siblings of
                // the same name are never reached. For "A.B.C", a missing B leaves Node null and
                // the loop stops.
                Node = Node[Names[i]];
            }
            return Node;
        }
    }
}
