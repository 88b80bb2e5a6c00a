/*
 * Reads and edits record definitions laid out as root, then parent elements, then record elements,
 * then field elements. Instance methods query one loaded document. Static methods change a given
 * element in place. Records are named "parent/record", and those names are split on '/' into
 * two-part paths that the static methods take. MakeVisibleName builds the names.
 */
using System.Xml;
using System.IO;
using System.Text;
using System;
using System.Collections.Generic;

namespace FixeDMan
{
    public class xmlFieldReader
    {
        private XmlDocument xmlDoc;

        public xmlFieldReader()
        {
            xmlDoc = new XmlDocument();
        }
        public xmlFieldReader(XmlDocument doc)
        {
            xmlDoc = doc;
        }
        public xmlFieldReader(XmlElement element)
        {
            xmlDoc = new XmlDocument();
            // ImportNode with deep true copies the element, so edits through this reader leave the
            // caller's element unchanged.
            xmlDoc.AppendChild(xmlDoc.ImportNode(element, true));
        }
        public void LoadXml(string fileName)
        {
            xmlDoc.Load(fileName);
        }
        public XmlElement GetRoot()
        {
            return xmlDoc.DocumentElement;
        }

        public string GetRootName()
        {
            return xmlDoc.DocumentElement.Name;
        }

        public XmlNode GetNode(string parentNode, string nodeName)
        {
            // The indexer takes the first child element with that name; nodeName is XPath relative
            // to it.
            return xmlDoc.DocumentElement[parentNode].SelectSingleNode(nodeName);
        }

        public XmlNodeList GetFields(string nodeName)
        {
            // GetElementsByTagName searches all descendants, so this returns the fields of every
            // record under the parent.
            return xmlDoc.DocumentElement[nodeName].GetElementsByTagName("field");
        }
        public List<string> GetParentNames()
        {
            List<string> parentList = new List<string>();
            foreach (XmlElement element in xmlDoc.DocumentElement)
            {
                parentList.Add(element.Name);
            }
            return parentList;
        }

        public XmlAttributeCollection GetAttributes(string parentNode, string fieldName)
        {
            XmlNode found = null;
            // The first field whose name attribute matches wins. With no match, found stays null
            // and reading its Attributes throws.
            foreach (XmlNode node in xmlDoc.DocumentElement[parentNode].SelectNodes("field"))
            {
                XmlAttribute nameAttr = node.Attributes["name"];
                if (nameAttr != null && nameAttr.Value == fieldName)
                {
                    found = node;
                    break;
                }
            }
            return found.Attributes;
        }
        //--以下static

        /// <summary>
        /// 指定のレコードのXMLドキュメントインスタンスを取得する
        /// </summary>
        /// <param name="element"></param>
        /// <param name="nodeName">親ノード</param>
        /// <returns></returns>
        public static XmlNodeList GetFields(XmlElement element, string parentNodeName, string nodeName)
        {
            // The indexers take the first parent and then the first record with the given names.
            return element[parentNodeName][nodeName].GetElementsByTagName("field");
        }

        /// <summary>
        /// 指定のレコードのXMLドキュメントインスタンスを取得する
        /// </summary>
        /// <param name="element"></param>
        /// <param name="nodeName">親ノード</param>
        /// <returns></returns>
        public static XmlNodeList GetFields(XmlElement element, string nodeName)
        {
            // "hdr/rec1" splits into ["hdr", "rec1"]; a name without '/' has no second part and
            // throws.
            var nodeNames=nodeName.Split('/');

            var nodeList = element[nodeNames[0]][nodeNames[1]].GetElementsByTagName("field");
            foreach (XmlNode node in nodeList)
            {
                // A field without datatype gets an empty one, so callers can read the attribute
                // without a null check. This changes the element itself.
                if (node.Attributes["datatype"] == null)
                {
                    var attr = node.OwnerDocument.CreateAttribute("datatype");
                    node.Attributes.Append(attr);
                }
            }
            return nodeList;
        }

        /// <summary>
        /// xml根ノードのviewする際の名称を取得
        /// fieldID/fieldNameの形式にする
        /// </summary>
        /// <returns></returns>
        public static string[] MakeVisibleName(XmlElement elementList)
        {
            List<string> visibleNameList = new List<string>();
            // Each child of each parent becomes "parent/child": a root holding a with r1 and r2
            // and b with r3 gives ["a/r1", "a/r2", "b/r3"].
            foreach (XmlElement parent in elementList)
            {
                foreach (XmlNode child in parent)
                {
                    visibleNameList.Add(parent.Name + "/" + child.Name);
                }
            }
            return visibleNameList.ToArray();
        }

        public static string ToStringXml(XmlDocument doc)
        {
            // StringWriterUTF8 reports UTF-8 as its encoding, where a plain StringWriter reports
            // UTF-16.
            StringWriterUTF8 sw = new StringWriterUTF8();
            XmlTextWriter twXml = new XmlTextWriter(sw);
            doc.WriteTo(twXml);
            return sw.ToString();
        }
        public static string ToStringXml(XmlElement element)
        {
            StringWriterUTF8 sw = new StringWriterUTF8();
            XmlTextWriter twXml = new XmlTextWriter(sw);
            element.WriteTo(twXml);
            return sw.ToString();
        }


        public static void removeChild(XmlElement element, string[] nodeNames)
        {
            element[nodeNames[0]].RemoveChild(element[nodeNames[0]][nodeNames[1]]);
            // A parent left with no records is removed too: removing the only record of hdr
            // removes hdr.
            if (element[nodeNames[0]].ChildNodes.Count == 0)
            {
                element.RemoveChild(element[nodeNames[0]]);
            }
        }

        public static void AppendChild(XmlElement element,
                  string parentName, string nodeName)
        {
            if (element[parentName] == null)
            {
                // The parent is created on first use, and the record is added as the parent's last
                // child.
                element.AppendChild(element.OwnerDocument.CreateElement(parentName));
            }
            element[parentName].AppendChild(element.OwnerDocument.CreateElement(nodeName));
        }

        public static void renameElement(XmlElement element,
                  string[] oldNodeNames, string[] newNodeNames)
        {
            if (element[newNodeNames[0]] == null)
            {
                element.AppendChild(element.OwnerDocument.CreateElement(newNodeNames[0]));
            }
            // The new record goes before the old one, keeping its place. When the old record is
            // not under the new parent, the reference is null and InsertBefore appends at the end.
            element[newNodeNames[0]].InsertBefore(element.OwnerDocument.CreateElement(newNodeNames[1])
                                            , element[newNodeNames[0]][oldNodeNames[1]]);
            // The record's attributes (RecordOffset, BigEndian, BytesReverse) go with it.
            foreach (XmlAttribute attr in element[oldNodeNames[0]][oldNodeNames[1]].Attributes)
            {
                element[newNodeNames[0]][newNodeNames[1]].SetAttribute(attr.Name, attr.Value);
            }

            // AppendChild takes each child out of the old record, so the loop ends once it is
            // empty; order is kept.
            while (element[oldNodeNames[0]][oldNodeNames[1]].HasChildNodes)
            {
                element[newNodeNames[0]][newNodeNames[1]].AppendChild(
                                      element[oldNodeNames[0]][oldNodeNames[1]].FirstChild);
            }

            // Removes the emptied old record and, if it was the last one, its parent.
            removeChild(element, oldNodeNames);

        }
        public static void renameElement(XmlElement element,
                  string[] oldNodeNames, string newParentName, string newRecordName)
        {
            // ("hdr", "rec2") is joined and split back into ["hdr", "rec2"].
            renameElement(element, oldNodeNames, (newParentName + "/" + newRecordName).Split('/'));

        }

        public static void renameParent(XmlElement element,
                                 string oldParentName, string newParentName)
        {
            XmlNodeList oldNodeList = element[oldParentName].ChildNodes;

            // The new parent takes the old one's place, so a renamed group keeps its position.
            element.InsertBefore(element.OwnerDocument.CreateElement(newParentName), element[oldParentName]);
            // Always moving the first remaining child keeps the children in their original order.
            while (element[oldParentName].ChildNodes.Count > 0)
            {
                element[newParentName].AppendChild(element[oldParentName].ChildNodes[0]);
            }
            //不要になる旧ノードを削除
            element.RemoveChild(element[oldParentName]);
        }

        public static void MovePrev(XmlElement element, XmlElement PrevElement)
        {
            //親も同じ場合(兄弟エレメント)
            if (element.ParentNode == PrevElement.ParentNode)
            {
                // Between siblings the element goes just before PrevElement.
                element.ParentNode.InsertBefore(element, PrevElement);
            }
            else
            {
                //PrevElementの親要素の親エレメントの最下部
                PrevElement.ParentNode.AppendChild(element);
            }
        }

        public static void MoveNext(XmlElement element, XmlElement NextElement)
        {
            //親も同じ場合(兄弟エレメント)
            if (element.ParentNode == NextElement.ParentNode)
            {
                // Between siblings the element goes just after NextElement.
                element.ParentNode.InsertAfter(element, NextElement);
            }
            else
            {
                // A NextElement whose parent is root is a group, and the element becomes its last
                // child.
                if (NextElement.ParentNode.Name == "root")
                {
                    NextElement.AppendChild(element);
                }
                else
                {
                    // The moved element goes first under that parent.
                    NextElement.ParentNode.InsertBefore(element, NextElement.ParentNode.FirstChild);
                }
            }
        }
    }
    class StringWriterUTF8 : StringWriter
    {
        /// <summary>
        /// XmlTextWriter takes the encoding it reports from this property.
        /// </summary>
        public override System.Text.Encoding Encoding
        {
            get { return System.Text.Encoding.UTF8; }
        }
    }
}
