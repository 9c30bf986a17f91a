using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Specifies the types of fields.
    /// </summary>
    [DataContract]
    public enum FieldType
    {
        /// <summary>
        /// Specifies an OID field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeOID")]
        OID,

        /// <summary>
        /// Specifies a string field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeString")]
        String,

        /// <summary>
        /// Specifies a 64-byte floating point field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeDouble")]
        Double,

        /// <summary>
        /// Specifies a number field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeInteger")]
        Integer,

        /// <summary>
        /// Specifies a short integer field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeSmallInteger")]
        ShortInteger,

        /// <summary>
        /// Specifies a 32-byte floating point field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeSingle")]
        Float,

        /// <summary>
        /// Specifies a date field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeDate")]
        Date,

        /// <summary>
        /// Specifies a blob field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeBlob")]
        Blob,
 
        /// <summary>
        /// Specifies a raster field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeRaster")]
        Raster,

        /// <summary>
        /// Specifies a globally unqiue identifier (GUID).
        /// </summary>
        [EnumMember(Value = "esriFieldTypeGUID")]
        Guid,

        /// <summary>
        /// Specifies a globally unique ID.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeGlobalID")]
        GlobalId,

        /// <summary>
        /// Specifies a XML field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeXML")]
        Xml,
 
        /// <summary>
        /// Specifies a geometry field.
        /// </summary>
        [EnumMember(Value = "esriFieldTypeGeometry")]
        Geometry
    }
}
