using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Xml;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.XmlInflator
{
    /// <summary>
    /// Reads the XML definition of the attribute forms (tables, fields, UI elements) the web form generator builds.
    /// </summary>
    public class XmlHelper
    {
        private XmlDocument m_doc;

        /// <summary>
        /// Gets the document loaded, or null.
        /// </summary>
        public XmlDocument Document
        {
            get { return m_doc; }
        }

        /// <summary>
        /// Loads the document from a file, the XML text itself or a URL.
        /// </summary>
        public void LoadXML(string source, XmlLoader.LoadType type)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            switch (type)
            {
                case XmlLoader.LoadType.File:
                    doc.Load(source);
                    break;
                case XmlLoader.LoadType.Url:
                    WebRequest request = WebRequest.Create(source);
                    using (WebResponse response = request.GetResponse())
                    using (Stream stream = response.GetResponseStream())
                    {
                        doc.Load(stream);
                    }
                    break;
                default:
                    doc.LoadXml(source);
                    break;
            }
            m_doc = doc;
        }

        /// <summary>
        /// The elements of the document with this name, at any depth.
        /// </summary>
        public XmlNodeList GetChildNodesFromRoot(string name)
        {
            if (m_doc == null)
                return new XmlDocument().ChildNodes;
            return m_doc.GetElementsByTagName(name);
        }

        /// <summary>
        /// The first element below the parent, at any depth, with this name; null when there is none.
        /// </summary>
        public XmlNode GetFirstChildXmlNode(XmlNode parent, string name)
        {
            ArrayList nodes = GetRecursiveChildNodesFromParent(parent, name);
            return nodes.Count > 0 ? (XmlNode)nodes[0] : null;
        }

        /// <summary>
        /// Every element below the parent, at any depth, with this name.
        /// </summary>
        public ArrayList GetRecursiveChildNodesFromParent(XmlNode parent, string name)
        {
            ArrayList list = new ArrayList();
            if (parent == null)
                return list;
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (child.NodeType != XmlNodeType.Element)
                    continue;
                if (child.Name == name)
                    list.Add(child);
                list.AddRange(GetRecursiveChildNodesFromParent(child, name));
            }
            return list;
        }

        /// <summary>
        /// The attribute's value, or "" when the node lacks it.
        /// </summary>
        public string GetAttributeValue(XmlNode node, string name)
        {
            if (node == null || node.Attributes == null)
                return string.Empty;
            XmlAttribute attribute = node.Attributes[name];
            return attribute == null ? string.Empty : attribute.Value;
        }

        /// <summary>
        /// The attribute read as an integer; 0 when the node lacks it.
        /// </summary>
        public int GetAttributeInt32Value(XmlNode node, string name)
        {
            string value = GetAttributeValue(node, name);
            return value.Length == 0 ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// The element's text, or "" for none.
        /// </summary>
        public string GetElementValue(XmlNode node)
        {
            if (node == null)
                return string.Empty;
            return node.InnerText.Trim();
        }
    }
}
