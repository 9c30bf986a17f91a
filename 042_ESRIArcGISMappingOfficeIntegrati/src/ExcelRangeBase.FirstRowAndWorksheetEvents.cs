// Written from its callers.
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public abstract partial class ExcelRangeBase
    {
        /// <summary>The first row of the range (its header row when it has one).</summary>
        public Range FirstRow
        {
            get { return Rows == null ? null : (Range)Rows.Rows[1]; }
        }

        /// <summary>Follows (or stops following) the edits of the sheet the range lies on.</summary>
        protected void SubscribeToWorksheetEvents(Worksheet worksheet, bool subscribe)
        {
            if (worksheet == null)
                return;
            if (subscribe)
                worksheet.Change += Worksheet_Change;
            else
                worksheet.Change -= Worksheet_Change;
        }
    }
}
