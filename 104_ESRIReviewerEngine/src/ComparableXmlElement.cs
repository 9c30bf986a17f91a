/*
 * Wraps an XML node and caches the inner text of one child picked by an XPath, so that nodes can
 * be sorted by that text.
 */
using System;
using System.Linq;
using System.Xml;

namespace ESRI.Reviewer.Engine
{
    public struct ComparableXmlElement : IComparable<ComparableXmlElement>
    {
        private string m_strElementName;
        private string m_strElementValue;
        private XmlNode m_Node;

        /// <summary>
        /// Throws when the node is null, when the name is empty, or when no child matches; the text
        /// is read once here, so later changes to the XML don't move the sort key.
        /// </summary>
        public ComparableXmlElement(XmlNode node, string strElementName)
        {
            if (node == null)
            {
                throw new NullReferenceException("Parameter node is null");
            }
            if (String.IsNullOrEmpty(strElementName))
            {
                throw new NullReferenceException("Parameter strElementName is null or empty");
            }
            m_Node = node;
            m_strElementName = strElementName;
            XmlNode nameNode = m_Node.SelectSingleNode(strElementName);
            if (nameNode == null)
            {
                throw new Exception("child element \"" + strElementName + "\" missing from XmlNode");
            }
            m_strElementValue = nameNode.InnerText;
        }
        public XmlNode Node
        {
            get
            {
                return m_Node;
            }
        }
        public string ElementValue
        {
            get
            {
                return m_strElementValue;
            }
        }

        #region IComparable<ComparableXmlElement> Members

        /// <summary>
        /// An explicit implementation, reachable only through the interface, for example by the
        /// default comparer of a sort; it compares the cached texts with the culture-sensitive
        /// string comparison.
        /// </summary>
        int IComparable<ComparableXmlElement>.CompareTo(ComparableXmlElement other)
        {
            return m_strElementValue.CompareTo(other.ElementValue);
        }

        #endregion
    }
}
