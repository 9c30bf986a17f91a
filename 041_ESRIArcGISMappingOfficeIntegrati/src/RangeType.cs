/*
 * Kinds of range; Unspecified comes first, so it is the default value.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public enum RangeType
    {
        Unspecified,
        Table,
        NamedRange,
        CellRange,
        TableOrNamedRange,
        PivotTable
    }
}
