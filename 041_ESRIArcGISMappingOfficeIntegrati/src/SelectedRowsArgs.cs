/*
 * Tells event handlers which Excel range is selected, or that every selection should be cleared.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using Excel = Microsoft.Office.Interop.Excel;

    public class SelectedRowsArgs : EventArgs
    {
        public Excel.Range Selected = null;
        public bool UnselectAll = false;
    }
}
