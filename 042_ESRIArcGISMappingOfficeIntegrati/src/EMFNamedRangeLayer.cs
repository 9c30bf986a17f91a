/*
 * Turns an Excel defined name into a map layer of named-range type with row-change events on
 * location fields. The header flag is set on the wrapper after it is built, because its
 * constructor takes only the name.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class EMFNamedRangeLayer : EMFLayerBase
    {
        public EMFNamedRangeLayer(Excel.Name namedRange, bool useFirstRowAsHeaders, string tableId, EMFMap map = null)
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
