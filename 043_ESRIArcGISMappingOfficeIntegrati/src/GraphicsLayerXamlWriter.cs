// Written from its callers.
using System.Collections.Generic;
using System.Windows.Markup;
using System.Xml;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Writes a graphics layer into a map configuration's XAML: an element named after the layer's type, its
    /// common properties as attributes and its renderer as a property element. Layer types of their own add to
    /// the attributes and contents.
    /// </summary>
    public class GraphicsLayerXamlWriter : XamlWriterBase
    {
        private const string ClientNamespace = "http://schemas.esri.com/arcgis/client/2009";

        public GraphicsLayerXamlWriter(XmlWriter writer, Dictionary<string, string> namespaces)
            : base(writer, namespaces)
        {
        }

        public virtual void WriteLayer(Layer layer)
        {
            writer.WriteStartElement(layer.GetType().Name, ClientNamespace);
            WriteAttributes(layer);
            WriteElementContents(layer);
            writer.WriteEndElement();
        }

        protected virtual void WriteAttributes(Layer layer)
        {
            WriteAttribute("ID", layer.ID);
            WriteAttribute("Visible", layer.Visible);
            WriteAttribute("Opacity", layer.Opacity);
        }

        protected virtual void WriteElementContents(Layer layer)
        {
            var graphicsLayer = layer as GraphicsLayer;
            if (graphicsLayer != null && graphicsLayer.Renderer != null)
                WriteRenderer(graphicsLayer.Renderer);
        }

        /// <summary>Writes the renderer as the GraphicsLayer.Renderer property element.</summary>
        public void WriteRenderer(IRenderer renderer)
        {
            if (renderer == null)
                return;
            writer.WriteStartElement("GraphicsLayer.Renderer", ClientNamespace);
            writer.WriteRaw(XamlWriter.Save(renderer));
            writer.WriteEndElement();
        }
    }
}
