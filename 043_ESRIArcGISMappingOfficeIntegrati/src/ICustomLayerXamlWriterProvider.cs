/*
 * Declares a factory that builds a LayerXamlWriter over a given XmlWriter and namespace
 * dictionary.
 */
using System.Collections.Generic;
using System.Xml;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public interface ICustomLayerXamlWriterProvider
    {
        LayerXamlWriter CreateLayerXamlWriter(XmlWriter writer, Dictionary<string, string> namespaces);
    }
}
