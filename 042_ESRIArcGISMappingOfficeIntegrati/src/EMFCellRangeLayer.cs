/*
 * Turns an Excel cell range into a map layer. The constructor marks the layer as a cell-range
 * type, wraps the range with the header flag, and turns on row-change events for location fields.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class EMFCellRangeLayer : EMFLayerBase
    {
        public EMFCellRangeLayer(Excel.Range range, bool useFirstRowAsHeaders, string tableId, EMFMap map = null)
        {
            ExcelType = ExcelType.CellRange;
            TableId = tableId;
            Range = new ExcelCellRange(range, useFirstRowAsHeaders);
            Range.FireRowsChangedOnLocationFields = true;
            Map = map;
        }

        internal override IDictionary<string, object> Serialize()
        {
            IDictionary<string, object> dic = base.Serialize();
            // Saves the range address under Address, which LayerBroker.CreateLayer reads back to
            // rebuild the range.
            dic["Address"] = ((ExcelCellRange)Range).Address;
            return dic;
        }
    }

}
