// Written from its callers.
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The publish field type of a map API field type.
    /// </summary>
    public static class FieldTypeExtensions
    {
        /// <summary>
        /// Maps a map API field type to the publish field type. Some names differ: SmallInteger
        /// becomes ShortInteger, Single becomes Float, GUID becomes Guid and GlobalID becomes
        /// GlobalId.
        /// </summary>
        public static FieldType ToFieldType(this Field.FieldType fieldType)
        {
            switch (fieldType)
            {
                case Field.FieldType.OID: return FieldType.OID;
                case Field.FieldType.SmallInteger: return FieldType.ShortInteger;
                case Field.FieldType.Integer: return FieldType.Integer;
                case Field.FieldType.Single: return FieldType.Float;
                case Field.FieldType.Double: return FieldType.Double;
                case Field.FieldType.Date: return FieldType.Date;
                case Field.FieldType.Geometry: return FieldType.Geometry;
                case Field.FieldType.Blob: return FieldType.Blob;
                case Field.FieldType.Raster: return FieldType.Raster;
                case Field.FieldType.GUID: return FieldType.Guid;
                case Field.FieldType.GlobalID: return FieldType.GlobalId;
                case Field.FieldType.XML: return FieldType.Xml;
                // Every value not listed above, String included, maps to String. A field type
                // missing from this switch is published as text without any error.
                default: return FieldType.String;
            }
        }
    }
}
