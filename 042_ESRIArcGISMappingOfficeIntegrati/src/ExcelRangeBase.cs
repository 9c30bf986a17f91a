using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System.Xml;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// The base class for all work book tables.
    /// </summary>
    public abstract partial class ExcelRangeBase : RangeBase, IExcelRange
    {
        private string lastRowsAddress;
        private Worksheet _worksheet;

        /// <summary>
        /// Gets the rows of this range.
        /// </summary>
        public abstract Range Rows
        {
            get;
        }

        /// <summary>
        /// Gets the worksheet.
        /// </summary>
        /// <value>The worksheet.</value>
        public Worksheet Worksheet
        {
            get
            {
                return _worksheet;
            }
            protected set
            {
                // EsriSheetId is refreshed only when a different non-null sheet is set. Setting
                // null keeps the last id.
                if (_worksheet != value)
                {
                    _worksheet = value;
                    if (_worksheet != null)
                        EsriSheetId = ExcelHelper.GetEsriSheetId(_worksheet,true);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is initialized.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is initialized; otherwise, <c>false</c>.
        /// </value>
        public bool IsInitialized
        {
            get;
            protected set;
        }

        private ColumnCollection columnsFromLayersRange;
        /// <summary>
        /// Maps to the Excel header columns
        /// </summary>
        public override ColumnCollection Columns
        {
            get
            {
                // Without a ColumnsRange, columns are built from Rows once and cached. Later row
                // or column changes do not rebuild the cache.
                if (ColumnsRange == null)
                {
                    if (columnsFromLayersRange == null)
                    {
                        columnsFromLayersRange = GetRangeColumns();
                    }
                    return columnsFromLayersRange;
                }
                else
                {
                    return ColumnsRange.Columns;
                }
            }
        }

        /// <summary>
        /// Maps to the Excel header columns
        /// </summary>
        public ColumnsNamedRange ColumnsRange
        {
            get { return _columnsRange; }
            set
            {
                // The handler is detached from the old named range before the swap, so the
                // replaced range no longer raises into this instance.
                SubscribeToColumnsNamedRangeEvents(false);
                _columnsRange = value;
                SubscribeToColumnsNamedRangeEvents(true);
            }
        }

        private string columnsRangeId;
        /// <summary>
        /// Gets or sets the columns range id.
        /// </summary>
        /// <value>The columns range id.</value>
        public string ColumnsRangeId
        {
            get
            {
                // An empty or null id is replaced on first read by "columnsRange_" plus a 32-digit
                // hex Guid, and that value is then kept.
                if (String.IsNullOrEmpty(columnsRangeId))
                {
                    columnsRangeId = "columnsRange_" + Guid.NewGuid().ToString("N");
                }
                return columnsRangeId;
            }
            set
            {
                this.columnsRangeId = value;
            }
        }

        /// <summary>
        /// This property allows external callers to opt-in to the legacy behavior of firing 
        /// RowsChangedEvents on Location Fields even when one of the address component fields
        /// does not change and the other remains empty.
        /// </summary>
        /// <value>
        /// The fire rows changed on location fields.
        /// </value>
        internal bool FireRowsChangedOnLocationFields { get; set; }

        /// <summary>
        /// Sets the excel Columns Named Range.
        /// </summary>
        private ColumnsNamedRange _columnsRange;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelRangeBase" /> class.
        /// </summary>
        /// <param name="type">The named range type.</param>
        protected ExcelRangeBase(RangeType type) : base(type) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelRangeBase" /> class.
        /// </summary>
        /// <param name="type">The named range type.</param>
        /// <param name="worksheet">The worksheet.</param>
        protected ExcelRangeBase(RangeType type, Worksheet worksheet)
            : this(type)
        {
            Worksheet = worksheet;
        }

        /// <summary>
        /// Stores the rows.
        /// </summary>
        protected void OnRowsInitialized()
        {
            // The address is captured only once here. After that, Worksheet_Change keeps it
            // current.
            if (Rows != null && lastRowsAddress == null)
                lastRowsAddress = Rows.Address[System.Type.Missing, System.Type.Missing, XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing];
        }
        /// <summary>
        /// Initializes the specified workbook.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="subscribeToEvents">if set to <c>true</c> [subscribe to events].</param>
        public virtual void Initialize(Workbook workbook, bool subscribeToEvents = true, IExcelRange copySource = null)
        {
            // An existing workbook id is never overwritten.
            if (string.IsNullOrWhiteSpace(EsriWorkbookId))
                EsriWorkbookId = ExcelHelper.GetEsriWorkbookId(workbook);
            
            // this range already exists in the workbook, but it isn't initialized.
            if (Worksheet != null )
            {
                if (subscribeToEvents)
                {
                    // Unsubscribing first keeps a repeated Initialize from attaching the worksheet
                    // handlers twice.
                    SubscribeToWorksheetEvents(Worksheet, false);
                    SubscribeToWorksheetEvents(Worksheet, true);
                }
            }
            else if (!string.IsNullOrWhiteSpace(EsriSheetId))
            {
                var rcwWorkbook = new RCWContainer<Workbook>(workbook);
                using (var rcwWrokSheet = Utility.GetExcelWorksheet(rcwWorkbook, EsriSheetId))
                {
                    Worksheet = rcwWrokSheet.Obj;
                    if (Worksheet != null)
                    {
                        if (subscribeToEvents)
                            SubscribeToWorksheetEvents(Worksheet, true);
                    }
                }
            }
        }

        #region Columns
        /// <summary>
        /// Gets the range's header columns
        /// </summary>
        /// <returns></returns>
        public ColumnCollection GetRangeColumns()
        {
            var columns = new ExcelColumnCollection(this);

            // only create columns for the first 1024 columns, in the event that Excel.Range includes entire rows and columns
            //
            if (Rows != null)
            {
                int index = 0;
                foreach (Range column in Rows.Columns)
                {
                    columns.CreateAndAddColumn(column, UseFirstRowAsHeaders);
                    index++;
                    // index is incremented before the test, so the loop stops once index reaches
                    // 1025.
                    if (index > 1024)
                        break;
                }
            }
            return columns;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Subscribes to columns named range events
        /// </summary>
        /// <param name="subscribe"></param>
        private void SubscribeToColumnsNamedRangeEvents(bool subscribe)
        {
            if (ColumnsRange == null)
                return;
            
            if (subscribe)
                ColumnsRange.ColumnsChanged += new EventHandler<RangeChangedArgs>(ColumnsRange_ColumnsChanged);
            else
                ColumnsRange.ColumnsChanged -= new EventHandler<RangeChangedArgs>(ColumnsRange_ColumnsChanged);
        }

        /// <summary>
        /// Sees if the updated range cross a location lookup field or not.
        /// </summary>
        /// <param name="updatedRange"></param>
        /// <returns></returns>
        private bool RequiresLocationUpdate(Microsoft.Office.Interop.Excel.Range updatedRange)
        {
            bool result = false;
            if (ColumnsRange != null && ColumnsRange.Columns != null)
            {
                // Lookup columns are matched by Index against the absolute sheet column number of
                // each updated column.
                var lookupColumns = ColumnsRange.Columns.Where(c => c.IsLookupColumn);
                if (lookupColumns != null)
                {
                    foreach (Microsoft.Office.Interop.Excel.Range column in updatedRange.Columns)
                    {
                        var found = lookupColumns.FirstOrDefault(c => c.Index == column.Column);
                        if (found != null)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Handles the RangeChanged event of the ColumnsRange control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Migration.RangeChangedArgs"/> instance containing the event data.</param>
        void ColumnsRange_ColumnsChanged(object sender, RangeChangedArgs e)
        {
            // This handler acts only on column inserts that carry the original target. The overlap
            // with Rows is then reported as updated rows.
            if (e.ColumnsInserted != null && e.OriginalTarget != null) /// one of the columns has been changed
            {
                var args = new RangeChangedArgs();
                var updatedRange = ExcelHelper.Intersect(e.OriginalTarget, Rows);
                if (updatedRange != null)
                {
                    if ((updatedRange.Rows.Count > 0 || updatedRange.Columns.Count > 0) &&
                            !RequiresLocationUpdate(updatedRange))
                    {
                        args.RowsUpdated = updatedRange.Areas;
                    }
                }

                // No event is raised when nothing overlaps this range or when a lookup column is
                // touched.
                if (args.RowsUpdated != null)
                {
                    OnRangeChanged(args);
                }
            }
        }

        /// <summary>
        /// Occurs when range changed.
        /// </summary>
        public event EventHandler<RangeChangedArgs> RangeChanged;

        /// <summary>
        /// Called when [range changed].
        /// </summary>
        /// <param name="args">The <see cref="Migration.RangeChangedArgs" /> instance containing the event data.</param>
        protected void OnRangeChanged(RangeChangedArgs args)
        {
            // Without this null check, raising the event with no subscribers would throw.
            if (RangeChanged != null)
            {
                RangeChanged(this, args);
            }
        }

        /// <summary>
        /// Called when worksheet changed.
        /// </summary>
        /// <param name="target">The range that is changed.</param>
        protected virtual void Worksheet_Change(Microsoft.Office.Interop.Excel.Range target)
        {
            var args = new RangeChangedArgs();
            //set the originalTarget for the event
            args.OriginalTarget = target;
            try
            {
                // With no listener nothing is computed, but finally still updates the snapshot.
                if (RangeChanged == null)
                    return;
                // lastRowsAddress holds the rows' address as it was before this change.
                // Re-resolving that address and comparing it with the live Rows shows what Excel
                // did, such as a shift, an insert or a delete.
                var last = Worksheet.Range[lastRowsAddress];
                if (last == null || Rows == null)
                    return;
                var rowsCount = Rows.Count;
                var columnsCount = Rows.Columns.Count;

                var lastRowsCount = last.Rows.Count;
                var lastColumnsCount = last.Columns.Count;
                /// the range has been moved, just update the id location
                if (last.Row != Rows.Row)
                {
                    args.ShiftRange = (Rows.Row - last.Row);
                }
                /// Columns have been inserted
                if (columnsCount > lastColumnsCount)
                {
                    var insertedRange = ExcelHelper.Intersect(Rows, last.Rows);
                    if (insertedRange != null && insertedRange.Rows.Count > 0)
                    {
                        // Every column is treated as changed, so the whole target is reported
                        // rather than the overlap with the range.
                        args.ColumnsInserted = target.Areas;
                        /// we cannot estimate whether a row has changed or not, when a column gets inserted, 
                        /// as a result, all the values are considered changed.
                    }
                }/// columns deleted.
                else if (columnsCount < lastColumnsCount)
                {
                    var deletedRange = ExcelHelper.Intersect(target, last);
                    if (deletedRange != null && deletedRange.Rows.Count > 0)
                    {
                        args.ColumnsDeleted = deletedRange.Areas;
                    }
                }/// rows added
                else if (rowsCount > lastRowsCount)
                {
                    var insertedRange = ExcelHelper.Intersect(Rows, last.Rows);
                    if (insertedRange != null && insertedRange.Rows.Count > 0)
                    {
                        // handle the ESRINamedRange & ESRICells rows inserted
                        if (this is ExcelCellRange || this is ExcelNamedRange)
                        {
                            // During a cut and paste, Excel reports the pasted rows as an insert.
                            // The inserted area is rebuilt from the marquee instead.
                            if (Globals.ThisAddIn.Mode == ExcelCutCopyMode.Cut &&
                                !String.IsNullOrWhiteSpace(Globals.ThisAddIn.MarqueeAddress))
                            {
                                Worksheet marqueeWorksheet;
                                string marqueeRelativeAddress;
                                ExcelHelper.GetWorksheetFromAddress(Globals.ThisAddIn.MarqueeAddress, out marqueeWorksheet, out marqueeRelativeAddress);
                                if (marqueeWorksheet != null && !String.IsNullOrWhiteSpace(marqueeRelativeAddress))
                                {
                                    // Sheets are matched by name, not by object reference.
                                    if (marqueeWorksheet.Name == _worksheet.Name)
                                    {
                                        Range marqueeRange = marqueeWorksheet.Range[marqueeRelativeAddress];
                                        if (marqueeRange != null)
                                        {
                                            Range lastBottomLeft = last.Cells[lastRowsCount, 1];
                                            var bottomLeftIntersection = ExcelHelper.Intersect(marqueeRange, lastBottomLeft);
                                            // The paste counts as landing in this range only when
                                            // the marquee covers the old range's first cell in its
                                            // last row.
                                            if (bottomLeftIntersection != null && bottomLeftIntersection.Rows.Count >= 1)
                                            {
                                                Range lastTopLeft = marqueeRange.Cells[1, 1];
                                                // Example: a 3-row marquee and a current last cell
                                                // in row 20 give a shifted end cell in row 17. The
                                                // area then runs from the marquee's top-left cell to
                                                // that row.
                                                var shiftUp = -marqueeRange.Rows.Count;
                                                // The last row's last column.
                                                var selfBottomRight = Rows.Cells[rowsCount, columnsCount];
                                                Range selfShifted = selfBottomRight.Offset[shiftUp];
                                                var selfRow = _worksheet.Range[lastTopLeft, selfShifted];
                                                if (selfRow != null)
                                                {
                                                    args.RowsInserted = selfRow.Areas;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        //only return insert if still null, which will be the case for normal tables
                        if (args.RowsInserted == null)
                            args.RowsInserted = target.Areas;
                    }
                }/// rows deleted.
                else if (rowsCount < lastRowsCount)
                {
                    // A cut shrinks the range before the paste. The deleted rows are passed with
                    // the marquee so listeners can match them by row id and not by position.
                    if (ESRI.ArcGIS.Mapping.OfficeIntegration.Globals.ThisAddIn.Mode == ExcelCutCopyMode.Cut)
                    {
                        if (ESRI.ArcGIS.Mapping.OfficeIntegration.Globals.ThisAddIn.MarqueeAddress != null)
                        {
                            Worksheet marqueeWorksheet;
                            string marqueeRelativeAddress;
                            ExcelHelper.GetWorksheetFromAddress(ESRI.ArcGIS.Mapping.OfficeIntegration.Globals.ThisAddIn.MarqueeAddress, out marqueeWorksheet, out marqueeRelativeAddress);
                            if (marqueeWorksheet != null && !String.IsNullOrWhiteSpace(marqueeRelativeAddress))
                            {
                                args.MarqueeRange = marqueeWorksheet.Range[marqueeRelativeAddress];
                                args.RowsDeletedByRowIds = target.Areas;
                            }
                        }
                    }
                    else
                    {
                        var deletedRange = ExcelHelper.Intersect(target, last);
                        if (deletedRange != null && deletedRange.Rows.Count > 0)
                        {
                            args.RowsDeleted = deletedRange.Areas;
                        }
                    }
                }
                /// something else changed
                else
                {
                    // changes that span entire columns are ignored
                    string firstColumnAddress = target.Columns[1].Address;
                    string entireColumnAddress = target.Columns[1].EntireColumn.Address;
                    if (firstColumnAddress == entireColumnAddress)
                    {
                        return;
                    }

                    Microsoft.Office.Interop.Excel.Range updatedRange = ExcelHelper.Intersect(target, Rows);
                    if (updatedRange != null)
                    {
                        if (updatedRange.Rows.Count > 0 || updatedRange.Columns.Count > 0)
                        {
                            string firstRowAddress = target.Rows[1].Address;
                            string entireRowAddress = target.Rows[1].EntireRow.Address;
                            //entire rows were cut and pasted, so the rows need sorting
                            if (firstRowAddress == entireRowAddress && Globals.ThisAddIn.Mode == ExcelCutCopyMode.Cut)
                            {
                                args.SortRowIds = true;
                                Worksheet worksheet;
                                string address;
                                ExcelHelper.GetWorksheetFromAddress(Globals.ThisAddIn.MarqueeAddress, out worksheet, out address);
                                if (worksheet != null && !String.IsNullOrWhiteSpace(address))
                                {
                                    args.MarqueeRange = worksheet.Range[address];
                                }
                            }

                            // Edits touching a location lookup column are not reported as updates
                            // unless FireRowsChangedOnLocationFields is set.
                            if (FireRowsChangedOnLocationFields || !RequiresLocationUpdate(updatedRange))
                            {
                                args.RowsUpdated = updatedRange.Areas;
                            }
                        }
                    }
                }
            }
            finally
            {
                // The snapshot is refreshed in finally, so the next change is measured against the
                // current rows. This happens even when there is no listener, when last could not
                // be resolved, or when a whole-column edit is ignored.
                if (Rows != null)
                {
                    lastRowsAddress = Rows.Address[System.Type.Missing, System.Type.Missing, XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing];
                }
                //fire events only if necessary
                if (args.RowsInserted != null || args.RowsDeleted != null || args.RowsUpdated != null 
                    || args.ShiftRange != 0 || args.ColumnsInserted != null || args.ColumnsDeleted != null 
                    || args.RowsDeletedByRowIds != null || args.MarqueeRange != null || args.SortRowIds)
                    OnRangeChanged(args);
            }
        }

        #endregion
        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public virtual void Dispose()
        {
            SubscribeToWorksheetEvents(_worksheet, false);
            SubscribeToColumnsNamedRangeEvents(false);
            if (ColumnsRange != null)
            {
                ColumnsRange.Dispose();
                ColumnsRange = null;
            }
            // The field is cleared directly, bypassing the setter, so EsriSheetId survives. A
            // later Initialize can then find the sheet again through it.
            _worksheet = null;
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            SubscribeToWorksheetEvents(_worksheet, false);
            SubscribeToColumnsNamedRangeEvents(false);
            if (ColumnsRange != null)
            {
                ColumnsRange.Delete();
            }
            // Unlike Dispose, the ColumnsRange reference is kept after Delete.
            _worksheet = null;
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="namespaces">The namespaces.</param>
        public override void Serialize(XmlWriter writer, Dictionary<string, string> namespaces)
        {
            new ExcelRangeXamlWriter(writer, namespaces).WriteRange(this);
        }


        #region IExcelRange Members

        /// <summary>
        /// The explicit implementation exposes the base workbook id through IExcelRange.
        /// </summary>
        string IExcelRange.EsriWorkbookId
        {
            get { return base.EsriWorkbookId; }
        }

        #endregion
    }

    /// <summary>
    /// The EventArgs that an RangeChanged event will pass with it.
    /// </summary>
    public class RangeChangedArgs : EventArgs
    {
        /// <summary>
        /// Indicates that a shape has been shifted for the rows across the workbook.
        /// </summary>
        public int ShiftRange = 0;
        /// <summary>
        /// Indicates that the rows have to be sorted before retrieved
        /// </summary>
        public bool SortRowIds = false;
        /// <summary>
        /// The rows Inserted.
        /// </summary>
        public Areas RowsInserted;
        /// <summary>
        /// The RowsDeleted.
        /// </summary>
        public Areas RowsDeleted;
        /// <summary>
        /// The RowIds of the Rows Deleted
        /// </summary>
        public Areas RowsDeletedByRowIds;
        /// <summary>
        /// The columns inserted.
        /// </summary>
        public Areas ColumnsInserted;
        /// <summary>
        /// The columns deleted.
        /// </summary>
        public Areas ColumnsDeleted;
        /// <summary>
        /// The Updated Ares
        /// </summary>
        public Areas RowsUpdated;
        /// <summary>
        /// The original target for the event
        /// </summary>
        public Range OriginalTarget;
        /// <summary>
        /// The range of the marquee when cut paste
        /// </summary>
        public Range MarqueeRange;
    }
}
