// Written from its callers.
using System.Collections.Generic;
using System.Windows.Markup;
using System.Xml;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Writes one layer of a map configuration as XAML into the map writer's output. Layer types with
    /// their own XAML form supply a subclass (ICustomLayerXamlWriterProvider).
    /// </summary>
    public class LayerXamlWriter
    {
        public LayerXamlWriter(XmlWriter writer, Dictionary<string, string> namespaces)
        {
            Writer = writer;
            Namespaces = namespaces;
        }

        protected XmlWriter Writer { get; private set; }

        protected Dictionary<string, string> Namespaces { get; private set; }

        public virtual void WriteLayer(Layer layer)
        {
            Writer.WriteRaw(XamlWriter.Save(layer));
        }
    }
}
