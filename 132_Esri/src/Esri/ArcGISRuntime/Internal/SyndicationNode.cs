/*
 * Keeps an unrecognised feed element as its name, namespace and inner XML.
 */
using System.Xml;

namespace Esri.ArcGISRuntime.Internal
{
    internal class SyndicationNode : ISyndicationNode
    {
        /// <summary>
        /// Name and namespace must be read first because ReadInnerXml moves the reader past the
        /// whole element.
        /// </summary>
        public SyndicationNode(XmlReader xmlReader)
        {
            NodeName = xmlReader.LocalName;
            NodeNamespace = xmlReader.NamespaceURI;
            NodeValue = xmlReader.ReadInnerXml();
        }

        public string NodeNamespace { get; set; }

        public string NodeName { get; set; }

        public string NodeValue { get; set; }
    }
}
