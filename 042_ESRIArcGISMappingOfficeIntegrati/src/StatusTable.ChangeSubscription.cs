// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public partial class StatusTable
    {
        private Microsoft.Office.Interop.Excel.Workbook _calculatingWorkbook;

        /// <summary>
        /// Follows (or stops following) the recalculation of the layer's workbook, which updates the status
        /// formulas of the hidden status sheet.
        /// </summary>
        internal void SubscribeUnsubscribeFromStatusTableChanges(bool subscribe)
        {
            if (_calculatingWorkbook != null)
            {
                _calculatingWorkbook.SheetCalculate -= Workbook_SheetCalculate;
                _calculatingWorkbook = null;
            }
            if (subscribe && emfLayer != null && emfLayer.Range != null && emfLayer.Range.Worksheet != null)
            {
                _calculatingWorkbook = (Microsoft.Office.Interop.Excel.Workbook)emfLayer.Range.Worksheet.Parent;
                _calculatingWorkbook.SheetCalculate += Workbook_SheetCalculate;
            }
        }
    }
}
