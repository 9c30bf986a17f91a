// Written from its callers.
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public abstract partial class ExcelRangeBase
    {
        /// <summary>Follows (or stops following) the edits and recalculations of the sheet the range lies on.</summary>
        protected void SubscribeToWorksheetEvents(Worksheet worksheet, bool subscribe)
        {
            if (worksheet == null)
                return;
            if (subscribe)
            {
                worksheet.Change += Worksheet_Change;
                worksheet.Calculate += Worksheet_Calculate;
            }
            else
            {
                worksheet.Change -= Worksheet_Change;
                worksheet.Calculate -= Worksheet_Calculate;
            }
        }
    }
}
