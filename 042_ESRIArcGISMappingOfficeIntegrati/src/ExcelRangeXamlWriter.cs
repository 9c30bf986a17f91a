using System.Collections.Generic;
using System.Xml;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Provides capabilities to serialize layers to XAML markup
    /// </summary>
    public class ExcelRangeXamlWriter : ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.XamlWriterBase
    {
        /// <summary>
        /// Create a new instance of the ExcelRangeXamlWriter class
        /// </summary>
        public ExcelRangeXamlWriter(XmlWriter writer, Dictionary<string, string> namespaces)
            : base(writer, namespaces)
        { 
        }
        /// <summary>
        /// Writes all the appropriate range properties to the XAML stream.
        /// </summary>
        protected virtual void WriteAttributes(ExcelRangeBase range)
        {
            // A null range writes nothing, leaving an element with no attributes when called from
            // WriteRange.
            if (range == null) return;

            this.WriteAttribute("EsriSheetId", range.EsriSheetId);
            this.WriteAttribute("EsriWorkbookId", range.EsriWorkbookId);
            this.WriteAttribute("ColumnsRangeId", range.ColumnsRangeId);
            this.WriteAttribute("Name", range.Name);
            this.WriteAttribute("UseFirstRowAsHeaders", range.UseFirstRowAsHeaders);
            // Address is only written for cell ranges; other range types carry just the shared
            // identifiers.
            if (range is ExcelCellRange)
            {
                // Written straight to the XmlWriter rather than through WriteAttribute, so it
                // bypasses whatever handling the base helper applies.
                this.writer.WriteAttributeString("Address",((ExcelCellRange)range).Address);
            }
        }

        /// <summary>
        /// Creates a new XML element and writes all the range specific properties as attributes
        /// </summary>
        public virtual void WriteRange(ExcelRangeBase range)
        {
            // With no writer or no range, no element is opened, so start and end elements stay
            // balanced.
            if (range == null || this.writer == null) return;
            // The element name is the runtime type name, so renaming a range class changes the
            // markup it produces.
            writer.WriteStartElement(range.GetType().Name, "http://schemas.mapvendor.example/arcgis/client/office/2012");
            WriteAttributes(range);
            writer.WriteEndElement();
        }

    }
}
