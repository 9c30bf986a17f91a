/*
 * Wraps an Excel defined name as a map layer; unlike the cell-range layer, the header flag is set
 * on the wrapper after construction, and serialization is left to the base class.
 */
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class EMFNamedRangeLayer : EMFLayerBase
    {
        public EMFNamedRangeLayer(Name namedRange, bool useFirstRowAsHeaders, string tableId, EMFMap map = null)
        {
            ExcelType = ExcelType.NamedRange;
            TableId = tableId;
            Range = new ExcelNamedRange(namedRange);
            Range.UseFirstRowAsHeaders = useFirstRowAsHeaders;
            Range.FireRowsChangedOnLocationFields = true;
            Map = map;
        }
    }
}
