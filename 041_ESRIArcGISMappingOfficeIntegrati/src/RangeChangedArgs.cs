/*
 * Carries the details of a change to an Excel range to event handlers: the row and column areas
 * inserted, deleted or updated, a shift amount, a row-id sort flag and the original target and
 * marquee ranges.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using Excel = Microsoft.Office.Interop.Excel;

    public class RangeChangedArgs : EventArgs
    {
        public int ShiftRange = 0;

        public bool SortRowIds = false;

        public Excel.Areas RowsInserted;

        public Excel.Areas RowsDeleted;

        public Excel.Areas RowsDeletedByRowIds;

        public Excel.Areas ColumnsInserted;

        public Excel.Areas ColumnsDeleted;

        public Excel.Areas RowsUpdated;

        public Excel.Range OriginalTarget = null;
        
        public Excel.Range MarqueeRange = null;
    }
}
