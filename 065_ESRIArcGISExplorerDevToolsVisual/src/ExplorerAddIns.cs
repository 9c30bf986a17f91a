/*
 * Defines the root add-in document that XmlSerializer maps to and from addins.xml: a root in a
 * fixed namespace with descriptive attributes and a mixed list of entries, plus the geoprocessing
 * tool entry type.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = ExplorerAddinNamespace, IsNullable = false)]
    public class ExplorerAddIns
    {
        /// <summary>
        /// A root in any other namespace does not deserialize into this type, which is why
        /// AddinXmlHelpers inserts this one before reading.
        /// </summary>
        public const string ExplorerAddinNamespace = "http://schemas.example/ArcGISExplorer/1500/Addins";

        /// <summary>
        /// When reading, each element name selects the entry type; when writing, the runtime type
        /// selects the name. Entries of all kinds share one array in document order.
        /// </summary>
        [XmlElement("gpTool", typeof(GPToolSpec))]
        [XmlElement("checkBox", typeof(CheckBoxSpec))]
        [XmlElement("button", typeof(ButtonSpec))]
        [XmlElement("dockWindow", typeof(DockWindowSpec))]
        [XmlElement("extension", typeof(ExtensionSpec))]
        [XmlElement("gallery", typeof(GallerySpec))]
        [XmlElement("comboBox", typeof(ComboBoxSpec))]
        public object[] Items { get; set; }

        [XmlAttribute("groupCaption")]
        public string GroupCaption { get; set; }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("description")]
        public string Description { get; set; }

        [XmlAttribute("publisher")]
        public string Publisher { get; set; }
    }

    [Serializable]
    public class GPToolSpec 
    {
        [XmlAttribute("showInGPToolGallery")]
        public bool ShowInGPToolGallery { get; set; }

        [XmlAttribute("isAddin")]
        public bool IsAddin { get; set; }

        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlAttribute("caption")]
        public string Caption { get; set; }

        [XmlAttribute("largeImage")]
        public string LargeImage { get; set; }

        [XmlAttribute("smallImage")]
        public string SmallImage { get; set; }

        /// <summary>
        /// Catches child elements of a gpTool entry that no property maps, so they are kept through
        /// a read and write.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] OtherXmlElements { get; set; }
    }
}
