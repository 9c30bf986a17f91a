// Written from its callers.
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Layer whose rows come from a workbook table (a list object); the table's header row names the columns.
    /// </summary>
    public class EMFTableLayer : EMFLayerBase
    {
        public EMFTableLayer(ListObject table, string tableId, EMFMap map = null)
        {
            ExcelType = ExcelType.Table;
            TableId = tableId;
            Range = new ExcelTable(table);
            Range.FireRowsChangedOnLocationFields = true;
            Map = map;
        }
    }
}
