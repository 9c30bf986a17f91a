/*
 * Builds layers over Excel tables or pivot tables. The first constructor wraps a list object and
 * enables row-change events on location fields. The second takes an existing wrapper, picks
 * PivotTable type when it is an ExcelPivotTable, and disables those events.
 */
using Excel = Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class EMFTableLayer : EMFLayerBase
    {
        public EMFTableLayer(Excel.ListObject table, string tableId, EMFMap map = null)
        {
            ExcelType = ExcelType.Table;
            Range = new ExcelTable(table);
            TableId = tableId;
            Range.FireRowsChangedOnLocationFields = true;
            Map = map;
        }

        public EMFTableLayer(ExcelRangeBase range, string tableId, EMFMap map = null)
        {
            ExcelType = range != null && range is ExcelPivotTable ? ExcelType.PivotTable : ExcelType.Table;
            Range = range;
            TableId = tableId;
            Range.FireRowsChangedOnLocationFields = false;
            Map = map;
        }

        /// <summary>
        /// Table and pivot table layers both report that fields may be added.
        /// </summary>
        public override bool IsAddFieldSupported()
        {
            return true;
        }

    }

}
