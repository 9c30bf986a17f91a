/*
 * Serializes Excel-backed layers to XAML by extending the graphics-layer writer with
 * Excel-specific data. WriteAttributes adds a ShapesRangeId attached attribute on top of the base
 * attributes. WriteElementContents first writes the base contents and then, for an ExcelLayer with
 * a range, adds two property elements in a fixed order: the range, then its geometry generator.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Provides capabilities to serialize Excel layers to XAML.
    /// </summary>
    public class ExcelLayerXamlWriter : WPF.GraphicsLayerXamlWriter
    {
        /// <summary>
        /// Create a new instance of the ExcelLayerXamlWriter class.
        /// </summary>
        public ExcelLayerXamlWriter(XmlWriter writer, Dictionary<string, string> namespaces)
            : base(writer, namespaces)
        { 
        }
        /// <summary>
        /// Writes all the appropriate GraphicsLayer properties to the XAML stream.
        /// </summary>
        protected override void WriteAttributes(Layer layer)
        {
            base.WriteAttributes(layer);
            // The attached attribute is written only when the layer has a ShapesRangeId, so layers
            // without one get no empty attribute.
            if (LayerExtensibility.GetShapesRangeId(layer) != null)
            {
                WriteAttribute("esriWPF", "LayerExtensibility.ShapesRangeId", LayerExtensibility.GetShapesRangeId(layer));
            }
        }

        protected override void WriteElementContents(Layer layer)
        {
            base.WriteElementContents(layer);            
            // Layers that are not ExcelLayer, or that have no Range, get only the base contents,
            // and their geometry generator is not written either.
            ExcelLayer excelLayer = layer as ExcelLayer;
            if (excelLayer != null && excelLayer.Range != null)
            {
                // The range's own serialization is nested inside an ExcelLayer.Range property
                // element, and the cast throws if the range does not implement
                // ICustomSerialization.
                writer.WriteStartElement("esriOffice", "ExcelLayer.Range", "http://schemas.mapvendor.example/arcgis/client/office/2012");
                ((ICustomSerialization)excelLayer.Range).Serialize(writer, Namespaces);
                writer.WriteEndElement();

                WriteGeometryGenerator(excelLayer);
            }
        }

        /// <summary>
        /// Reached only from the range branch, so the generator element always follows the range
        /// element in the output.
        /// </summary>
        private void WriteGeometryGenerator(ExcelLayer excelLayer)
        {
            writer.WriteStartElement("esriOffice", "ExcelLayer.GeometryGenerator", "http://schemas.mapvendor.example/arcgis/client/office/2012");
            excelLayer.GeometryGenerator.Serialize(writer, Namespaces);
            writer.WriteEndElement();
        }
    }
}
