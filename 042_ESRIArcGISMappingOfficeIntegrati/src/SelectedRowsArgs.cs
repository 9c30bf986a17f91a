using System;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// The EventArgs that a Rows Selected Event pass with it.
    /// </summary>
    public class SelectedRowsArgs : EventArgs
    {
        /// <summary>
        /// Selected ESRI CellRange Rows
        /// </summary>
        public Range Selected;
        /// <summary>
        /// Unselect all the cells
        /// </summary>
        public bool UnselectAll = false;
    }
}
