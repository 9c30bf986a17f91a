// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    /// <summary>
    /// Field types as the map page names them; FieldInfo.type carries the member name.
    /// </summary>
    public enum FieldType
    {
        esriFieldTypeUnknown,
        esriFieldTypeSmallInteger,
        esriFieldTypeInteger,
        esriFieldTypeSingle,
        esriFieldTypeDouble,
        esriFieldTypeString,
        esriFieldTypeDate,
        esriFieldTypeOID,
        esriFieldTypeGeometry,
        esriFieldTypeBlob,
        esriFieldTypeRaster,
        esriFieldTypeGUID,
        esriFieldTypeGlobalID,
        esriFieldTypeXML
    }
}
