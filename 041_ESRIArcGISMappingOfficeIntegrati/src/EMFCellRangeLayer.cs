/*
 * Wraps an Excel cell range as a map layer: the constructor records the layer type, table id and
 * optional map, and Serialize adds the range's address to the base layer's dictionary.
 */
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class EMFCellRangeLayer : EMFLayerBase
    {
        public EMFCellRangeLayer(Range range, bool useFirstRowAsHeaders, string tableId, EMFMap map = null)
        {
            ExcelType = ExcelType.CellRange;
            TableId = tableId;
            Range = new ExcelCellRange(range, useFirstRowAsHeaders);
            Range.FireRowsChangedOnLocationFields = true;
            Map = map;
        }

        internal override System.Collections.Generic.IDictionary<string, object> Serialize()
        {
            var ret = base.Serialize();
            // The cast relies on the constructor having stored an ExcelCellRange in Range.
            ret["Address"] = ((ExcelCellRange)Range).Address;
            return ret;
        }
    }
}
