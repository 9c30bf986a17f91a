namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel {
  public static partial class ExcelHelper {
  }
}
