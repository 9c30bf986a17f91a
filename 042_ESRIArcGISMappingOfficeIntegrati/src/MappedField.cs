/*
 * Links one lookup field name to a column id. It serializes as a single MappedField element
 * carrying both values as attributes, and resolves the id to a Column from a given set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Column = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class MappedField : ICustomSerialization
    {
        private const string Xmlns = "http://schemas.officemapping.example/client/office/2012";

        public string Field { get; set; }
        public string ColumnId { get; set; }
        public void Serialize(XmlWriter writer, Dictionary<string, string> Namespaces)
        {
            writer.WriteStartElement("MappedField", Xmlns);
            writer.WriteAttributeString("Field", Field);
            writer.WriteAttributeString("ColumnId", ColumnId);
            writer.WriteEndElement();
        }
        internal Column GetColumn(IEnumerable<Column> columns)
        {
            // Returns the first column whose Id equals ColumnId by exact string comparison, or
            // null if none does.
            return columns.FirstOrDefault(p => p.Id == ColumnId);
        }
    }
}
