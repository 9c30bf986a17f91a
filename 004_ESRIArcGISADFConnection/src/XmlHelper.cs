// Written from its callers.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Xml;

namespace ESRI.ArcGIS.ADF.Connection
{
    /// <summary>
    /// Loads the connection list document and reads elements and attributes out of it.
    /// </summary>
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public class XmlHelper
    {
        private XmlDocument m_doc;

        public XmlDocument Document
        {
            get { return m_doc; }
        }

        /// <summary>
        /// Loads the document from a file, from an http URL or from the XML text itself.
        /// </summary>
        public void LoadXML(string source, LoadType type)
        {
            XmlDocument doc = new XmlDocument();
            switch (type)
            {
                case LoadType.File:
                    doc.Load(source);
                    break;
                case LoadType.Http:
                    WebRequest request = WebRequest.Create(source);
                    ProxyServerConfiguration.ApplySettings(request);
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
        /// The first element of the document with this name, or null.
        /// </summary>
        public XmlNode GetFirstChildXmlNodeFromRoot(string name)
        {
            if (m_doc == null)
                return null;
            XmlNodeList list = m_doc.GetElementsByTagName(name);
            return list.Count > 0 ? list[0] : null;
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
