// Written from its callers.
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
  public static partial class Utility {
    /// <summary>
    /// The open workbook whose stored id is given; the active workbook for an empty id; a container of null when
    /// none has it. The caller disposes the container.
    /// </summary>
    internal static RCWContainer<Workbook> GetExcelWorkbook(string esriWorkbookId) {
      var application = Globals.ThisAddIn.Application;
      if (string.IsNullOrEmpty(esriWorkbookId)) {
        return new RCWContainer<Workbook>(application.ActiveWorkbook);
      }

      foreach (Workbook workbook in application.Workbooks) {
        if (esriWorkbookId.Equals(ExcelHelper.GetEsriWorkbookId(workbook))) {
          return new RCWContainer<Workbook>(workbook);
        }
      }
      return new RCWContainer<Workbook>(null);
    }
  }
}
