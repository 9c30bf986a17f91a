/*
 * Holds the id, assembly, class name and caption that the extension and UI add-in entry types
 * inherit, each mapped to an XML attribute.
 */
using System;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    [Serializable]
    public class AddinSpec 
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlAttribute("assembly")]
        public string Assembly { get; set; }

        [XmlAttribute("className")]
        public string ClassName { get; set; }

        [XmlAttribute("caption")]
        public string Caption { get; set; }
    }
}
