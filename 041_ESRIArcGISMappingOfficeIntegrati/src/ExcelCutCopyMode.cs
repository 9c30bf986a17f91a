/*
 * Gives cut and copy clipboard states fixed integer values, with zero meaning neither.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public enum ExcelCutCopyMode
    {
        None = 0,
        Cut = 1,
        Copy = 2
    }
}
