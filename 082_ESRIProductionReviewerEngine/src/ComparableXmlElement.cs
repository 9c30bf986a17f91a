using System;
using System.Globalization;
using System.Xml;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// ComparableXmlElement struct used to compare Xml elements of a same name
    /// The element value is expected to be a number
    /// </summary>
    public struct ComparableXmlElement : IComparable<ComparableXmlElement>
    {
        private string m_strElementName;
        private string m_strElementValue;
        private XmlNode m_Node;

        /// <param name="node">Node containing 'from element'</param>
        /// <param name="strElementName">Name of the xml element in "from element"</param>
        public ComparableXmlElement(XmlNode node, string strElementName)
        {
            if (node == null)
            {
                // Both guards throw NullReferenceException rather than an argument exception, so
                // callers catching argument exceptions will not see them.
                throw new NullReferenceException("Parameter node is null");
            }

            if (string.IsNullOrEmpty(strElementName))
            {
                throw new NullReferenceException("Parameter strElementName is null or empty");
            }

            m_Node = node;
            m_strElementName = strElementName;

            // strElementName is used as an XPath relative to node, so only the first match is
            // read.
            XmlNode valueNode = m_Node.SelectSingleNode(strElementName);

            if (valueNode == null)
            {
                throw new Exception("child element \"" + strElementName + "\" missing from XmlNode");
            }

            // The value is read once here; later edits to the XML do not change the sort key.
            m_strElementValue = valueNode.InnerText;
        }

        /// <summary>
        /// XmlNode containing 'from element'
        /// </summary>
        public XmlNode Node
        {
            get
            {
                return m_Node;
            }
        }

        /// <summary>
        /// The value read from the 'ElementName' element of the 'from node'
        /// </summary>
        public string ElementValue
        {
            get
            {
                return m_strElementValue;
            }
        }

        /// <summary>
        /// Compares the current ComparableXmlElement object with a different one.
        /// Provides the Compare method for 
        /// "this.Node(ElementName) <=> other.Node(ElementName)" 
        /// </summary>
        /// <param name="other">this.other.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the two element values.
        /// The return value has these meanings:
        /// <list type="bullet">
        /// <item><description>Less than zero - this.Node(ElementName) precedes other.Node(ElementName) <c>this &lt; that</c>.</description></item>
        /// <item><description>Zero - this.Node(ElementName) has the same sort order position as other.Node(ElementName) <c>this == that</c>.</description></item>
        /// <item><description>Greater than zero - this.Node(ElementName) follows other.Node(ElementName) <c>this &gt; that</c></description></item>
        /// </list>
        /// </returns>
        int IComparable<ComparableXmlElement>.CompareTo(ComparableXmlElement other)
        {
            double dThis;
            double dOther;
            // Invariant culture means "1.5" parses the same on every machine, and a comma decimal
            // does not parse as a number.
            if (double.TryParse(m_strElementValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dThis)
                && double.TryParse(other.ElementValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dOther))
            {
                // Numeric order puts "9" before "10", where a string compare would not.
                return dThis.CompareTo(dOther);
            }
            // If either side is not a number, both fall back to a culture-sensitive string
            // compare, so mixing numbers and text does not give one consistent numeric order.
            return m_strElementValue.CompareTo(other.ElementValue);
        }
    }
}
