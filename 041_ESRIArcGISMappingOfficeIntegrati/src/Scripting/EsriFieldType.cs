// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    /// <summary>
    /// The field types the map page knows, as the workbook's cell values are read into them; the names are sent
    /// to the page as they stand.
    /// </summary>
    public enum EsriFieldType
    {
        esriFieldTypeUnknown,
        esriFieldTypeInteger,
        esriFieldTypeDouble,
        esriFieldTypeString,
        esriFieldTypeDate
    }
}
