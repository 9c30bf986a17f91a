/*
 * Tracks a block of rows on an Excel worksheet and turns the worksheet's change and calculate
 * notifications into RangeChangedArgs, raised through RangeChanged and EntireRangeChanged.
 * Initialize resolves the worksheet, either the one already set or one found by EsriSheetId, and
 * hooks its events through SubscribeToWorksheetEvents. OnRowsInitialized stores the A1 address of
 * Rows as a baseline. Each Worksheet_Change compares the current Rows with the range at that
 * address to classify the edit as a shift, a column insert or delete, a row insert or delete, or a
 * value update, and then saves the new address. Column metadata comes from an attached
 * ColumnsNamedRange when there is one, otherwise it is built from Rows. Dispose and Delete detach
 * the handlers and drop the worksheet.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WF = System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public abstract partial class ExcelRangeBase : RangeBase, IExcelRange
    {
        /// <summary>
        /// A1 address of Rows as of the last OnRowsInitialized or Worksheet_Change. It is the
        /// "before" picture that Worksheet_Change compares the current Rows against.
        /// </summary>
        private string lastRowsAddress;
        private Worksheet _worksheet;

        /// <summary>
        /// Columns built from Rows when no ColumnsRange is attached; it is built once on first read
        /// and then reused.
        /// </summary>
        private ColumnCollection columnsFromLayersRange;
        private ColumnsNamedRange _columnsRange;
        private string columnsRangeId;

        public abstract Microsoft.Office.Interop.Excel.Range Rows { get; }

        protected ExcelRangeBase(RangeType type)
            : base(type)
        {
        }
        protected ExcelRangeBase(RangeType type, Worksheet worksheet)
            : this(type)
        {
            this.Worksheet = worksheet;
        }

        /// <summary>
        /// Setting the worksheet also refreshes EsriSheetId from it, passing true to
        /// GetEsriSheetId. Assigning the same instance again does nothing. Assigning null clears
        /// the reference but leaves EsriSheetId as it was.
        /// </summary>
        public Worksheet Worksheet
        {
            get
            {
                return _worksheet;
            }
            protected set
            {
                if (_worksheet != value)
                {
                    _worksheet = value;
                    if (_worksheet != null)
                    {
                        this.EsriSheetId = ExcelHelper.GetEsriSheetId(_worksheet, true);
                    }
                }
            }
        }

        public bool IsInitialized { get; protected set; }

        /// <summary>
        /// An attached ColumnsRange always wins. Without one, the columns come from GetRangeColumns
        /// on the first read and the cached collection is returned afterwards.
        /// </summary>
        public override ColumnCollection Columns
        {
            get
            {
                if (this.ColumnsRange == null)
                {
                    if (this.columnsFromLayersRange == null)
                    {
                        this.columnsFromLayersRange = GetRangeColumns();
                    }
                    return this.columnsFromLayersRange;
                }
                return this.ColumnsRange.Columns;
            }
        }

        /// <summary>
        /// The setter moves the ColumnsChanged handler from the old named range to the new one, so
        /// only the current range can raise ColumnsRange_ColumnsChanged here.
        /// </summary>
        public ColumnsNamedRange ColumnsRange
        {
            get
            {
                return this._columnsRange;
            }
            set
            {
                this.SubscribeToColumnsNamedRangeEvents(false);
                this._columnsRange = value;
                this.SubscribeToColumnsNamedRangeEvents(true);
            }
        }
        /// <summary>
        /// Created lazily as "columnsRange_" followed by a GUID in its 32-hex-digit form, then
        /// kept. Setting null or empty makes the next read generate a fresh id.
        /// </summary>
        public string ColumnsRangeId
        {
            get
            {
                if (string.IsNullOrEmpty(columnsRangeId))
                {
                    columnsRangeId = "columnsRange_" + Guid.NewGuid().ToString("N");
                }
                return columnsRangeId;
            }
            set
            {
                columnsRangeId = value;
            }
        }

        /// <summary>
        /// When true, edits that touch lookup columns are still reported as RowsUpdated by
        /// Worksheet_Change; when false they are left out.
        /// </summary>
        internal bool FireRowsChangedOnLocationFields { get; set; }

        /// <summary>
        /// Only the first call with Rows available records the address. Later calls leave the
        /// baseline alone until Worksheet_Change replaces it. Worksheet_Change reads this address,
        /// so it must be set before the first change arrives.
        /// </summary>
        protected void OnRowsInitialized()
        {
            if (this.Rows != null && lastRowsAddress == null)
            {
                lastRowsAddress = this.Rows.get_Address(System.Type.Missing, System.Type.Missing, XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing);
            }
        }

        public virtual void Initialize(Workbook workbook, bool subscribeToEvents = true, IExcelRange copySource = null)
        {

            // An existing workbook id is kept; the workbook is only asked for one when none is
            // set.
            if (string.IsNullOrWhiteSpace(this.EsriWorkbookId))
            {
                this.EsriWorkbookId = ExcelHelper.GetEsriWorkbookId(workbook);
            }
            if (this.Worksheet != null)
            {
                // Handlers are removed before being added, so a second Initialize on an already
                // hooked worksheet does not stack another set.
                if (subscribeToEvents)
                {
                    SubscribeToWorksheetEvents(this.Worksheet, false);
                    SubscribeToWorksheetEvents(this.Worksheet, true);
                }
            } 
            else if (!string.IsNullOrWhiteSpace(this.EsriSheetId))
            {
                // The sheet is looked up in the workbook by EsriSheetId inside a disposable
                // container. Assigning it through the Worksheet setter recomputes EsriSheetId from
                // the found sheet.
                using (var worksheetCont = Utility.GetExcelWorksheet(new RCWContainer<Workbook>(workbook), this.EsriSheetId))
                {
                    this.Worksheet = worksheetCont.Obj;
                    if (this.Worksheet != null)
                    {
                        if (subscribeToEvents)
                        {
                            SubscribeToWorksheetEvents(this.Worksheet, true);
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Adds one column per column of Rows, using the first row as headers when
        /// UseFirstRowAsHeaders is set. The counter is checked after each add, so at most 1025
        /// columns are created: after the 1025th, max becomes 1025, which exceeds 1024. With no
        /// Rows the collection is empty.
        /// </summary>
        public ColumnCollection GetRangeColumns()
        {
            ExcelColumnCollection columns = new ExcelColumnCollection(this);

            if (this.Rows != null)
            {
                int max = 0;
                foreach (Microsoft.Office.Interop.Excel.Range item in this.Rows.Columns)
                {
                    columns.CreateAndAddColumn(item, this.UseFirstRowAsHeaders);
                    max++;
                    if (max > 1024)
                    {
                        break;
                    }
                }
            }

            return columns;
        }

        /// <summary>
        /// Does nothing when no named range is attached, so it can be called freely before and
        /// after swapping ColumnsRange.
        /// </summary>
        private void SubscribeToColumnsNamedRangeEvents(bool subscribe)
        {
            if (this.ColumnsRange == null)
            {
                return;
            }
            if (subscribe)
            {
                this.ColumnsRange.ColumnsChanged += ColumnsRange_ColumnsChanged;
            }
            else
            {
                this.ColumnsRange.ColumnsChanged -= ColumnsRange_ColumnsChanged;
            }
        }

        /// <summary>
        /// True when any column of updatedRange has the same worksheet column number as a lookup
        /// column of ColumnsRange. Example: a lookup column with Index 3 and an edit covering C5:D9
        /// gives columns 3 and 4; column 3 matches, so the result is true. With no ColumnsRange the
        /// result is false.
        /// </summary>
        private bool RequiresLocationUpdate(Microsoft.Office.Interop.Excel.Range updatedRange)
        {
            bool result = false;

            if (this.ColumnsRange != null && this.ColumnsRange.Columns != null)
            {
                IEnumerable<Column> locationColumns = this.ColumnsRange.Columns.Where(c => c.IsLookupColumn); // Columns that have a lookup.
                if (locationColumns != null)
                {
                    foreach (Microsoft.Office.Interop.Excel.Range column in updatedRange.Columns)
                    {
                        if (locationColumns.FirstOrDefault(c => c.Index == column.Column) != null)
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
        /// This event is called after a range has changed. No data has been changed in Excel at this point.
        /// </summary>
        public event EventHandler<RangeChangedArgs> RangeChanged;
        /// <summary>
        /// Raises RangeChanged with this range as sender; nothing happens when no handler is
        /// attached.
        /// </summary>
        protected void OnRangeChanged(RangeChangedArgs args)
        {
            if (RangeChanged != null)
            {
                RangeChanged(this, args);
            }
        }

        /// <summary>
        /// This event is called after a range has changed. No data has been changed in Excel at this point.
        /// </summary>
        public event EventHandler<RangeChangedArgs> EntireRangeChanged;
        protected void OnEntireRangeChanged(RangeChangedArgs args)
        {
            if (this.EntireRangeChanged != null)
            {
                this.EntireRangeChanged(this, args);
            }
        }

        /// <summary>
        /// Reports the whole of Rows as updated through EntireRangeChanged. HasFormula is a bool
        /// only when every cell agrees; a mixed range returns a non-bool value, which is treated as
        /// possibly holding formulas and so raises the event too.
        /// </summary>
        protected virtual void Worksheet_Calculate()
        {
            // Check HasFormula, events do not always only fire when cells with formulas were updated.
            dynamic hasFormula = this.Rows.HasFormula;
            if (!(hasFormula is bool) || hasFormula == true)
            {
                var args = new RangeChangedArgs();
                args.OriginalTarget = this.Rows;
                args.RowsUpdated = this.Rows.Areas;
                this.OnEntireRangeChanged(args);
            }
        }
        /// <summary>
        /// Handle the different events from the Worksheet_Change event.
        /// </summary>
        protected virtual void Worksheet_Change(Microsoft.Office.Interop.Excel.Range target)
        {
            // The args are created before the try so that the finally block can inspect whatever
            // each branch filled in.
            var changedArgs = new RangeChangedArgs();
            try
            {
                changedArgs.OriginalTarget = target;
                // With no subscribers nothing is classified, but the finally block still runs and
                // moves the baseline address forward.
                if (this.RangeChanged == null)
                {
                    return;
                }
                // Reads the range at the stored baseline address, which is the position and size
                // Rows had before this change.
                Microsoft.Office.Interop.Excel.Range previousRows = Worksheet.Range[lastRowsAddress, System.Type.Missing];
                if (previousRows != null && this.Rows != null)
                {
                    int rowCount = this.Rows.Count;
                    int columnCount = this.Rows.Columns.Count;

                    int previousRowCount = previousRows.Rows.Count;
                    int previousColumnCount = previousRows.Columns.Count;
                    int previousRangeAreasCount = previousRows.Columns.Count;

                    // A moved top row is reported as a shift. Example: Rows started at row 5 and
                    // now starts at row 7, so ShiftRange is 2. This is kept alongside whatever the
                    // branches below add.
                    if (previousRows.Row != this.Rows.Row)
                    {
                        changedArgs.ShiftRange = this.Rows.Row - previousRows.Row;
                    }

                    // More columns than before, and the old and new rows still overlap, is treated
                    // as a column insert; the changed target's areas are reported.
                    if (columnCount > previousColumnCount)
                    {
                        Microsoft.Office.Interop.Excel.Range intersectionRange = ExcelHelper.Intersect(this.Rows, previousRows.Rows);
                        if (intersectionRange != null && intersectionRange.Rows.Count > 0)
                        {
                            changedArgs.ColumnsInserted = target.Areas;
                            return;
                        }
                    }
                    else if (columnCount < previousColumnCount)
                    {
                        // Fewer columns than before: the deleted part is taken as where the
                        // changed target overlaps the previous range.
                        Microsoft.Office.Interop.Excel.Range intersectionRange = ExcelHelper.Intersect(target, previousRows);
                        if (intersectionRange != null && intersectionRange.Rows.Count > 0)
                        {
                            changedArgs.ColumnsDeleted = intersectionRange.Areas;
                            return;
                        }
                    }
                    else if (rowCount > previousRowCount)
                    {
                        // More rows than before, with old and new rows overlapping, is treated as
                        // a row insert.
                        Microsoft.Office.Interop.Excel.Range intersectionRange = ExcelHelper.Intersect(this.Rows, previousRows.Rows);
                        if (intersectionRange != null && intersectionRange.Rows.Count > 0)
                        {
                            if (this is ExcelCellRange || this is ExcelNamedRange)
                            {
                                // Check for rows inserted because of a cut and replace operation.
                                if (Globals.ThisAddIn.Mode == ExcelCutCopyMode.Cut && !string.IsNullOrWhiteSpace(Globals.ThisAddIn.MarqueeAddress))
                                {
                                    // For cell and named ranges during a Cut, the marquee is
                                    // resolved to its worksheet and address; only a marquee on
                                    // this range's own sheet is used.
                                    Microsoft.Office.Interop.Excel.Worksheet marqueeWorksheet = null;
                                    string marqueeAddress = null;
                                    // Determine the worksheet based on the current marquee address.
                                    ExcelHelper.GetWorksheetFromAddress(Globals.ThisAddIn.MarqueeAddress, out marqueeWorksheet, out marqueeAddress);
                                    if (marqueeWorksheet != null && !string.IsNullOrWhiteSpace(marqueeAddress) && marqueeWorksheet.Name == this._worksheet.Name)
                                    {
                                        Microsoft.Office.Interop.Excel.Range marqueeRange = marqueeWorksheet.Range[marqueeAddress, System.Type.Missing];
                                        if (marqueeRange != null)
                                        {
                                            // The first cell of the last previous row. A cut
                                            // marquee overlapping it means the pasted block landed
                                            // at the bottom of the old rows.
                                            Microsoft.Office.Interop.Excel.Range previousMarqueeRange = previousRows.Cells[previousRowCount, 1];
                                            Microsoft.Office.Interop.Excel.Range insertedMarqueeRange = ExcelHelper.Intersect(marqueeRange, previousMarqueeRange);
                                            if (insertedMarqueeRange != null && insertedMarqueeRange.Rows.Count >= 1)
                                            {
                                                Microsoft.Office.Interop.Excel.Range previousMarqueeStartRangeAddressRange = marqueeRange.Cells[1, 1];
                                                // Last cell of the current Rows moved up by the
                                                // marquee's row count. Example: Rows now has 10 rows
                                                // and 3 columns and the marquee is 2 rows, so
                                                // Cells[10, 3] moves up 2 to row 8, column 3 of
                                                // Rows.
                                                Microsoft.Office.Interop.Excel.Range insertedRange = Rows.Cells[rowCount, columnCount].Offset[(-1 * marqueeRange.Rows.Count)];
                                                // The inserted block runs from the marquee's
                                                // top-left cell to the cell computed above.
                                                Microsoft.Office.Interop.Excel.Range inserted = this._worksheet.Range[previousMarqueeStartRangeAddressRange, insertedRange];
                                                if (inserted != null)
                                                {
                                                    changedArgs.RowsInserted = inserted.Areas;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Rows can also be inserted while cut/pasting within a cell range. Make sure RowsInserted is not overridden. 
                            if (changedArgs.RowsInserted == null) 
                            {
                                // Without a cut-and-paste match, the target's areas are reported
                                // as the inserted rows.
                                changedArgs.RowsInserted = target.Areas;
                            }
                            return;
                        }
                    }
                    else if (rowCount < previousRowCount)
                    {
                        // Fewer rows during a Cut is taken as Excel's delete of the cut source, so
                        // rows are reported for deletion by row id together with the marquee
                        // range, not by address.
                        if (Globals.ThisAddIn.Mode == ExcelCutCopyMode.Cut)
                        {
                            if (Globals.ThisAddIn.MarqueeAddress != null)
                            {
                                // Check if this event is part of a Cut and Paste action. Excel always records a delete for the original range after a cut with a paste.
                                // While the argument Target does contain the marquee address, the Address property crashes the application.
                                // To determine the address of the deleted range, use the MarqueeAddress of the Addin.
                                Microsoft.Office.Interop.Excel.Worksheet sheet = null;
                                string address = null;
                                ExcelHelper.GetWorksheetFromAddress(Globals.ThisAddIn.MarqueeAddress, out sheet, out address);
                                if (sheet != null && !string.IsNullOrWhiteSpace(address))
                                {
                                    changedArgs.MarqueeRange = sheet.Range[address, System.Type.Missing];
                                    changedArgs.RowsDeletedByRowIds = target.Areas;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Outside a Cut, the deleted rows are where the target overlaps the
                            // previous range.
                            Microsoft.Office.Interop.Excel.Range intersectingDeletedRange = ExcelHelper.Intersect(target, previousRows);
                            if (intersectingDeletedRange != null && intersectingDeletedRange.Rows.Count > 0)
                            {
                                changedArgs.RowsDeleted = intersectingDeletedRange.Areas;
                                return;
                            }
                        }
                    }
                    else // rows and columns are the same., we can now check if values were changed.
                    {
                        // When the first column of the target has the same address as its entire
                        // column, the edit covers whole columns and no update is reported. A shift
                        // found above is still raised by the finally block.
                        string originalAddress = target.Columns[1].Address;
                        string currentAddress = target.Columns[1].EntireColumn.Address;
                        if (originalAddress == currentAddress) // entire columns have changed.
                        {
                            return;
                        }

                        // Only the part of the edit inside Rows counts as updated rows.
                        Microsoft.Office.Interop.Excel.Range intersectionrange = ExcelHelper.Intersect(target, this.Rows);
                        if (intersectionrange != null)
                        {
                            if (intersectionrange.Rows.Count > 0 || intersectionrange.Columns.Count > 0)
                            {
                                // An edit spanning whole rows while in Cut mode is treated as a
                                // cut-and-paste reorder: SortRowIds is set and the marquee range
                                // is attached when it resolves.
                                string fromStart = target.Rows[1].Address;
                                string contender = target.Rows[1].EntireRow.Address;
                                if (fromStart == contender && Globals.ThisAddIn.Mode == ExcelCutCopyMode.Cut)
                                {
                                    changedArgs.SortRowIds = true;
                                    // Check if this event is part of a Cut and Paste action. Excel always records a delete for the original range after a cut with a paste.
                                    // While the argument Target does contain the marquee address, the Address property crashes the application.
                                    // To determine the address of the deleted range, use the MarqueeAddress of the Addin.
                                    Microsoft.Office.Interop.Excel.Worksheet sheet = null;
                                    string address = null;
                                    ExcelHelper.GetWorksheetFromAddress(Globals.ThisAddIn.MarqueeAddress, out sheet, out address);
                                    if (sheet != null && !string.IsNullOrWhiteSpace(address))
                                    {
                                        changedArgs.MarqueeRange = sheet.Range[address, System.Type.Missing];
                                    }
                                }

                                // Updates touching lookup columns are left out unless
                                // FireRowsChangedOnLocationFields is set.
                                if (this.FireRowsChangedOnLocationFields || !RequiresLocationUpdate(intersectionrange))
                                {
                                    changedArgs.RowsUpdated = intersectionrange.Areas;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // The baseline is refreshed on every path, including early returns, so the next
                // change is compared with the range as it is now.
                if (this.Rows != null)
                {
                    lastRowsAddress = this.Rows.get_Address(System.Type.Missing, System.Type.Missing, XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing);
                }

                // RangeChanged is raised only when at least one branch recorded something; a plain
                // no-op change raises nothing.
                if (changedArgs.RowsInserted != null || changedArgs.RowsDeleted != null || changedArgs.RowsUpdated != null || changedArgs.ShiftRange != 0 || changedArgs.ColumnsInserted != null
                    || changedArgs.ColumnsDeleted != null || changedArgs.RowsDeletedByRowIds != null || changedArgs.MarqueeRange != null || changedArgs.SortRowIds)
                {
                    OnRangeChanged(changedArgs);
                }
            }
        }

        /// <summary>
        /// Reacts to the attached named range reporting inserted columns by reporting the part of
        /// the edit inside Rows as updated rows. Unlike Worksheet_Change, lookup-column edits are
        /// always left out here, whatever FireRowsChangedOnLocationFields says.
        /// </summary>
        void ColumnsRange_ColumnsChanged(object sender, RangeChangedArgs e)
        {
            if (e.ColumnsInserted != null && e.OriginalTarget != null)
            {
                var changedArgs = new RangeChangedArgs();
                Microsoft.Office.Interop.Excel.Range intersectionrange = ExcelHelper.Intersect(e.OriginalTarget, this.Rows);
                if (intersectionrange != null)
                {
                    if (intersectionrange.Rows.Count > 0 || intersectionrange.Columns.Count > 0)
                    {
                        if (!this.RequiresLocationUpdate(intersectionrange))
                        {
                            changedArgs.RowsUpdated = intersectionrange.Areas;
                        }
                    }
                }
                if (changedArgs.RowsUpdated != null)
                {
                    OnRangeChanged(changedArgs);
                }
            }
        }

        /// <summary>
        /// Handlers are detached before the named range is disposed and cleared. Setting
        /// ColumnsRange to null afterwards subscribes nothing, because the subscribe helper returns
        /// when no range is attached.
        /// </summary>
        public virtual void Dispose()
        {
            SubscribeToWorksheetEvents(_worksheet, false);
            SubscribeToColumnsNamedRangeEvents(false);
            if (this.ColumnsRange != null)
            {
                this.ColumnsRange.Dispose();
                this.ColumnsRange = null;
            }
            _worksheet = null;
        }

        /// <summary>
        /// Like Dispose, but the named range is deleted instead of disposed, and the ColumnsRange
        /// reference is kept.
        /// </summary>
        public void Delete()
        {
            SubscribeToWorksheetEvents(_worksheet, false);
            SubscribeToColumnsNamedRangeEvents(false);
            if (this.ColumnsRange != null)
            {
                this.ColumnsRange.Delete();
            }
            _worksheet = null;
        }
    }
}
