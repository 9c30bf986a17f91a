using System;
using System.Xml;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A saved task or extension whose type cannot be loaded on this machine. Its saved content
    /// (XML, or JSON text) is kept as it was read so it can be written back unchanged.
    /// </summary>
    public class UnloadableElement
    {
        public UnloadableElement(string xmlRoot, string assemblyQualifiedName, string content)
        {
            XmlRoot = xmlRoot;
            AssemblyQualifiedName = assemblyQualifiedName;
            Content = content;
        }

        public UnloadableElement(string xmlRoot, string assemblyQualifiedName)
            : this(xmlRoot, assemblyQualifiedName, null)
        {
        }

        public string XmlRoot { get; private set; }

        /// <summary>
        /// The type's name with its assembly ("Type, Assembly, ...").
        /// </summary>
        public string AssemblyName
        {
            get { return AssemblyQualifiedName; }
        }

        /// <summary>
        /// The element's data as it was read from JSON, kept to be written back.
        /// </summary>
        public object RawData { get; set; }

        public string AssemblyQualifiedName { get; private set; }

        public string Content { get; private set; }

        /// <summary>
        /// Writes the element in the shape DynamicXmlSerializer reads: a wrapper named after the
        /// root carrying the type name, with the kept XML as its child.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(XmlRoot);
            writer.WriteAttributeString("assemblyQualifiedName", AssemblyQualifiedName);
            if (!string.IsNullOrEmpty(Content) && Content.TrimStart().StartsWith("<"))
            {
                writer.WriteRaw(Content);
            }
            writer.WriteEndElement();
        }
    }
}
