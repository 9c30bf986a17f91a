// Written from its callers.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Markup;
using System.Xml;
using System.Xml.Linq;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Writes a map as a XAML map configuration: the map with its layers, optionally inside a
    /// UserControl (the form the configuration providers read back), with extra namespace declarations.
    /// </summary>
    public class MapXamlWriter
    {
        private const string PresentationNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        public MapXamlWriter(bool writeLayers)
        {
            WriteLayers = writeLayers;
            Namespaces = new Dictionary<string, string>();
        }

        public bool WriteLayers { get; private set; }

        public bool EncloseInUserControlTag { get; set; }

        /// <summary>Prefix to XML namespace.</summary>
        public Dictionary<string, string> Namespaces { get; private set; }

        /// <summary>Fills the dictionary with the prefixes and namespaces a map's XAML uses.</summary>
        public static void PopulateNamespaces(Dictionary<string, string> namespaces)
        {
            namespaces["x"] = "http://schemas.microsoft.com/winfx/2006/xaml";
            namespaces["esri"] = "http://schemas.esri.com/arcgis/client/2009";
            namespaces["esriOffice"] = "http://schemas.esri.com/arcgis/client/office/2012";
        }

        public string MapToXaml(Map map)
        {
            XElement mapElement = XElement.Parse(XamlWriter.Save(map));
            if (!WriteLayers)
                mapElement.Elements().Where(e => e.Name.LocalName == "Map.Layers").Remove();

            XElement root = mapElement;
            if (EncloseInUserControlTag)
                root = new XElement(XName.Get("UserControl", PresentationNamespace), mapElement);
            foreach (var ns in Namespaces)
                root.SetAttributeValue(XNamespace.Xmlns + ns.Key, ns.Value);

            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true }))
                root.Save(writer);
            return builder.ToString();
        }
    }
}
