/*
 * Keeps a table on a hidden status worksheet whose data rows mirror, one for one, the data rows of
 * a layer's worksheet range, and turns Excel recalculation into visibility events for that layer.
 * Each status row holds formulas: RowId gives the sheet row of its layer row, IsVis is 1 while
 * that row shows a non-empty visible cell, WasVis is a plain snapshot of IsVis, and Changed is 1
 * where the two differ; the totals row sums Changed. When the status sheet recalculates,
 * ProcessStateChanges collects the flagged rows, resets the snapshot and passes object ids to the
 * layer. Range change events insert, delete or re-sort status rows so that the one-for-one mapping
 * holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public partial class StatusTable
    {
        /// <summary>
        /// Set by Delete before the table is removed; while it is true, Workbook_SheetCalculate
        /// ignores recalculation.
        /// </summary>
        internal bool isDeleting = false;

        /// <summary>
        /// Header names of the four status columns; the code looks columns up by these names.
        /// </summary>
        private const string ROW_ID_COLUMN_NAME = "RowId";
        private const string IS_VISIBLE_COLUMN_NAME = "IsVis";
        private const string WAS_VISIBLE_COLUMN_NAME = "WasVis";
        private const string CHANGED_COLUMN_NAME = "Changed";

        /// <summary>
        /// 1-based positions of the same columns, used to index DataBodyRange cells and the
        /// object[,] read from Value2; they hold only while PopulateStatusTable adds the columns in
        /// this order.
        /// </summary>
        private const int ROW_ID_COLUMN_INDEX = 1;
        private const int IS_VISIBLE_COLUMN_INDEX = 2;
        private const int WAS_VISIBLE_COLUMN_INDEX = 3;
        private const int CHANGED_COLUMN_INDEX = 4;

        /// <summary>
        /// Format strings filled with a worksheet prefix plus an R1C1 address and assigned through
        /// FormulaR1C1. SUBTOTAL with 103 counts non-empty cells and skips hidden rows, so IsVis
        /// becomes 0 when the referenced layer row is hidden or filtered out, and also when that
        /// row is visible but entirely blank.
        /// </summary>
        private const string ROW_ID_FORMULA = @"=ROW({0}{1})";
        private const string IS_VIS_FORMULA = @"=IF(SUBTOTAL(103, {0}{1}) > 0, 1, 0)";
        private const string CHANGED_FORMULA = @"=IF({0}={1}, 0, 1)";
        private const string SUM_FORMULA = @"=SUM({0})";

        /// <summary>
        /// Set by Dispose; Workbook_SheetCalculate reads it together with IsInitialized.
        /// </summary>
        private bool IsDisposed = false;
        private EMFLayerBase emfLayer;
        private Workbook workbook;

        /// <summary>
        /// Holds RowId values (sheet rows) of rows whose Changed flag is 1, split by their current
        /// IsVis value; built by GetChangedRows.
        /// </summary>
        private class RowChangedIndices {
            public RowChangedIndices() {
                Visible = new List<int>();
                Hidden = new List<int>();
            }

            public List<int> Visible { get; private set; }
            public List<int> Hidden { get; private set; }
        }

        private ListObject _listObject;

        /// <summary>
        /// The setter only assigns when the reference differs and has no other effect, so assigning
        /// null does not release the COM object; Dispose releases it first.
        /// </summary>
        private ListObject ListObject {
            get { return _listObject; }
            set {
                if (_listObject != value) {
                    _listObject = value;
                }
            }
        }

        private bool _IsInitialized;
        /// <summary>
        /// Set true by the constructor once the table is bound and subscription is requested. When
        /// an existing table is found this happens on a background thread, so the value can still
        /// be false right after construction.
        /// </summary>
        public bool IsInitialized {
            get { return _IsInitialized; }
            set {
                if (_IsInitialized != value) {
                    _IsInitialized = value;
                }
            }
        }

        /// <summary>
        /// Per-instance id of 32 hex digits without hyphens ("N" format).
        /// </summary>
        public readonly string UID = Guid.NewGuid().ToString("N");

        /// <summary>
        /// True as soon as a status table is bound, regardless of IsInitialized.
        /// </summary>
        public bool IsReadyForUpdates {
            get { return _listObject != null; }
        }

        /// <summary>
        /// Held by GetChangedRows while it scans the cached values and writes WasVis.
        /// </summary>
        private object _rangeLock = new object();

        /// <summary>
        /// With a null layer or Range the instance stays unbound: no event hookup, no table, and
        /// IsInitialized stays false. Otherwise it binds any table named by the layer's
        /// StatusRangeId. Only when the range is initialized does it either subscribe to that table
        /// or create a new one; an uninitialized range gets no new table here.
        /// </summary>
        public StatusTable(EMFLayerBase emfLayer) {
            if (emfLayer == null || emfLayer.Range == null) {
                return;
            }

            this.emfLayer = emfLayer;
            this.emfLayer.Range.RangeChanged += Range_RangeChanged;
            ListObject = GetStatusTable(emfLayer.Range.EsriWorkbookId, emfLayer.StatusRangeId);
             
            if (emfLayer.Range.IsInitialized) {
                if (ListObject != null) {
                    // BackgroundWorker runs DoWork on a thread pool thread, and the constructor
                    // does not wait for it to finish.
                    BackgroundWorker hiddenResortRange = new BackgroundWorker();
                    hiddenResortRange.DoWork += delegate (object e, DoWorkEventArgs o) {
                        SubscribeUnsubscribeFromStatusTableChanges(true);
                        IsInitialized = true;
                    };
                    hiddenResortRange.RunWorkerAsync();
                }
                else {
                    // EnsureTableExists creates the table, records its name in StatusRangeId,
                    // seeds WasVis and subscribes.
                    EnsureTableExists();
                    IsInitialized = true;
                }
            }
        }

        /// <summary>
        /// Does nothing when no table is bound. The table is removed only when the hidden status
        /// sheet is found, but the instance is disposed either way. StatusRangeId is cleared so
        /// that a later instance for this layer creates a new table instead of looking up the
        /// deleted one.
        /// </summary>
        public void Delete() {
            if (ListObject == null) {
                return;
            }

            // Set first so that recalculation raised by the deletion is ignored.
            isDeleting = true;
            Worksheet hiddenWorksheet = ExcelHelper.GetHiddenStatusWorksheet(emfLayer.Range.EsriWorkbookId);

            if(hiddenWorksheet != null) {
                SubscribeUnsubscribeFromStatusTableChanges(false);
                emfLayer.StatusRangeId = null;
                ExcelHelper.DeleteTable(hiddenWorksheet, ListObject.Name, true);
            }

            Dispose();
        }

        /// <summary>
        /// Failures while unsubscribing are swallowed so that the COM release and the field reset
        /// always run. Afterwards ListObject and emfLayer are null, which makes SyncronizeTable
        /// return at its guard.
        /// </summary>
        public void Dispose() {
            IsDisposed = true;
            try {
                SubscribeUnsubscribeFromStatusTableChanges(false);
            } catch { }

            CoreUtility.ReleaseComObject(ListObject);
            ListObject = null;
            workbook = null;

            emfLayer = null;
        }

        #region Debug
        /// <summary>
        /// Returns the IsVis cells' Value, or null when there is no table or no such column.
        /// </summary>
        public object GetIsVisibleData() {
            if (ListObject != null) {
                ListColumn isVisibleColumn = ExcelHelper.GetListColumnByName(ListObject, IS_VISIBLE_COLUMN_NAME);

                if (isVisibleColumn != null) {
                    return isVisibleColumn.Range.Value;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The Changed total is the number of rows whose visibility differs from the last snapshot;
        /// it is truncated to int.
        /// </summary>
        public int GetChangedRowsCount() {
            return (int) ExcelHelper.GetTotalRowCellValueAsDouble(ListObject, CHANGED_COLUMN_NAME);
        }

        /// <summary>
        /// Returns null for blank identifiers or when the workbook has no hidden status sheet;
        /// otherwise returns the named table as ExcelHelper finds it.
        /// </summary>
        private static ListObject GetStatusTable(string esriWorkbookId, string tableName) {
            if (string.IsNullOrWhiteSpace(esriWorkbookId) || string.IsNullOrWhiteSpace(tableName)) {
                return null;
            }

            Worksheet sheet = ExcelHelper.GetHiddenStatusWorksheet(esriWorkbookId);

            if (sheet == null) {
                return null;
            }

            return ExcelHelper.GetTableByName(sheet, tableName);
        }

        /// <summary>
        /// Creates a table only for a layer with no StatusRangeId yet; a layer that already names
        /// one gets null, as does a failure to create the hidden sheet. The new name is a
        /// hyphenated GUID written back to StatusRangeId so later lookups find it. The row count
        /// passed on is the range's full row count, header included.
        /// </summary>
        private static ListObject CreateStatusTable(EMFLayerBase emfLayer) {
            ListObject table = null;
            string tableName = emfLayer.StatusRangeId;
            if (string.IsNullOrWhiteSpace(tableName) && emfLayer.Range != null) {
                Worksheet hiddenWorksheet = ExcelHelper.CreateHiddenStatusWorksheet(emfLayer);
                if (hiddenWorksheet != null) {
                    tableName = Guid.NewGuid().ToString();
                    table = InsertStatusTable(emfLayer, hiddenWorksheet, tableName, emfLayer.Range.Rows.Count, emfLayer.Range);
                    emfLayer.StatusRangeId = tableName;
                }
            }
            return table;
        }

        /// <summary>
        /// Copies every IsVis value into WasVis so that each Changed formula evaluates to 0 and
        /// only later visibility changes are reported. A missing column or an empty data body makes
        /// this a no-op.
        /// </summary>
        private void InitializeVisibility() {
            if (ListObject == null) {
                return;
            }
            ListColumn isVisColumn = ListObject.ListColumns[IS_VISIBLE_COLUMN_NAME];
            if (isVisColumn == null) {
                return;
            }
            Range isVisColumnRange = isVisColumn.DataBodyRange;
            if (isVisColumnRange == null) {
                return;
            }

            ListColumn wasVisColumn = ListObject.ListColumns[WAS_VISIBLE_COLUMN_NAME];
            if(wasVisColumn == null) {
                return;
            }
            Range wasVisColumnRange = wasVisColumn.DataBodyRange;
            if(wasVisColumnRange == null) {
                return;
            }

            object isVisData = isVisColumnRange.Value2;

            ExcelHelper.SetRangeValueWhenReady(null, wasVisColumnRange, isVisData, null);
        }

        /// <summary>
        /// Takes the same snapshot for a slice of reindexBy rows starting at data row
        /// startStatusIndex; for example, 3 and 2 copy IsVis to WasVis for data rows 3 and 4. This
        /// overload writes Value2 directly instead of going through SetRangeValueWhenReady.
        /// </summary>
        private void InitializeVisibility(int startStatusIndex, int reindexBy) {
            if(ListObject == null) {
                return;
            }

            object isVisData = ListObject.DataBodyRange[startStatusIndex, IS_VISIBLE_COLUMN_INDEX].Resize(reindexBy).Value2;
                     
            ListObject.DataBodyRange[startStatusIndex, WAS_VISIBLE_COLUMN_INDEX].Resize(reindexBy).Value2 = isVisData;
        }

        /// <summary>
        /// Returns empty lists unless the Changed total is above zero. It reads the whole data body
        /// once; Value2 gives a 1-based object[,] with numbers as doubles, hence the casts. A row
        /// with Changed 1 goes to Visible when IsVis is 1, otherwise to Hidden, keyed by its RowId.
        /// The whole IsVis column is then copied to WasVis, which resets every Changed to 0 so the
        /// same change is not reported twice. Any exception is swallowed, and whatever was
        /// collected so far is returned.
        /// </summary>
        private RowChangedIndices GetChangedRows() {
            RowChangedIndices rci = new RowChangedIndices();

            try {
                if (ExcelHelper.GetTotalRowCellValueAsDouble(ListObject, CHANGED_COLUMN_NAME) > 0) {
                    object[,] cells = null;
                    Utility.TryRetry(() => { cells = ListObject.DataBodyRange.Value2; }, 0);
                    int rowCount = cells.GetLength(0);
                    
                    var lockTemp = _rangeLock;
                    lock (lockTemp) {
                        for (int i = 1; i <= rowCount; ++i) {
                            if ((double)cells[i, CHANGED_COLUMN_INDEX] == 1) {
                                int rowId = Convert.ToInt32(cells[i, ROW_ID_COLUMN_INDEX]);

                                if ((double)cells[i, IS_VISIBLE_COLUMN_INDEX] == 1) {
                                    rci.Visible.Add(rowId);
                                }
                                else {
                                    rci.Hidden.Add(rowId);
                                }
                            }
                        }

                        ListColumn isVis = ListObject.ListColumns[IS_VISIBLE_COLUMN_NAME];
                        ListColumn wasVis = ListObject.ListColumns[WAS_VISIBLE_COLUMN_NAME];

                        wasVis.DataBodyRange.Value2 = isVis.DataBodyRange.Value2;
                    }
                    return rci;
                }
            }
            catch { }

            return rci;
        }

        /// <summary>
        /// Inserts reindexBy blank rows into the status table at data row startStatusIndex and
        /// fills them with formulas pointing at the layer rows inserted from sheet row
        /// startRowIndex in originalRange. By default the change subscription is off during the raw
        /// insert and restored in finally. Nothing is filled when Insert returns false.
        /// </summary>
        private void InsertRows(StatusTable StatusTable, int startStatusIndex, int reindexBy, int startRowIndex, Range originalRange, bool unsubscribeFromEvents = true) {
            if (StatusTable == null || StatusTable.ListObject == null) {
                return;
            }

            ListObject hiddenListObject = StatusTable.ListObject;

            Range ret = hiddenListObject.DataBodyRange[startStatusIndex, ROW_ID_COLUMN_INDEX];

            if (ret == null) {
                return;
            }

            Range insertRange = ret.Resize[reindexBy, hiddenListObject.ListColumns.Count];

            bool anyInserted = false;
            if (unsubscribeFromEvents) {
                StatusTable.SubscribeUnsubscribeFromStatusTableChanges(false);
            }

            try {
                // Shifting down keeps the existing status rows paired with their layer rows, which
                // moved down by the same count. The cells are re-read from DataBodyRange so that
                // ret and insertRange address the new rows. Inherited contents are cleared,
                // leaving the formulas set below as the only content.
                if (insertRange.Insert(XlInsertShiftDirection.xlShiftDown, XlInsertFormatOrigin.xlFormatFromRightOrBelow)) {
                    ret = hiddenListObject.DataBodyRange[startStatusIndex, ROW_ID_COLUMN_INDEX];
                    insertRange = ret.Resize[reindexBy, hiddenListObject.ListColumns.Count];

                    hiddenListObject.DataBodyRange[startStatusIndex, ROW_ID_COLUMN_INDEX].Resize(reindexBy).ClearContents();
                    hiddenListObject.DataBodyRange[startStatusIndex, IS_VISIBLE_COLUMN_INDEX].Resize(reindexBy).ClearContents();
                    hiddenListObject.DataBodyRange[startStatusIndex, CHANGED_COLUMN_INDEX].Resize(reindexBy).ClearContents();

                    anyInserted = true;
                }
            }
            finally {
                if (unsubscribeFromEvents) {
                    StatusTable.SubscribeUnsubscribeFromStatusTableChanges(true);
                }
            }

            if (anyInserted) {
                // Gives the 1-based row of the first inserted row within originalRange, header
                // counted. A range starting at sheet row 5 with rows inserted at sheet row 8 gives
                // 8 - 5 + 1 = 4, and originalRange.Rows[4] is sheet row 8.
                int statusIndexOffset = startRowIndex - originalRange.Row + 1;

                // One relative R1C1 formula set on the multi-row slice makes each new status row
                // reference the layer row at the same offset.
                Range rowIdRange = hiddenListObject.DataBodyRange[startStatusIndex, ROW_ID_COLUMN_INDEX].Resize(reindexBy);
                SetRowIdFormula(rowIdRange, statusIndexOffset, originalRange);

                Range isVisibleRange = hiddenListObject.DataBodyRange[startStatusIndex, IS_VISIBLE_COLUMN_INDEX].Resize(reindexBy);
                SetIsVisibleFormula(isVisibleRange, statusIndexOffset, originalRange);

                // Need to initialize the WasVisible column with IsVis column value
                InitializeVisibility(startStatusIndex, reindexBy);

                // Need to only do this for the inserted range
                SetChangedFormula(ret.Resize[reindexBy, hiddenListObject.ListColumns.Count]);
            }
        }

        /// <summary>
        /// True when the Changed total is above zero, meaning at least one row's IsVis differs from
        /// its WasVis snapshot.
        /// </summary>
        private static bool HasPendingChanges(ListObject StatusTable) {
            return ExcelHelper.GetTotalRowCellValueAsDouble(StatusTable, CHANGED_COLUMN_NAME) > 0;
        }

        /// <summary>
        /// Returns the block from the first data cell of startColumnName across all data rows.
        /// Without a usable columnsNumber the width runs to the last column: with four columns and
        /// a start at IsVis (index 2), 4 - 2 = 2 extra columns covers IsVis through Changed. A
        /// given columnsNumber n yields n + 1 columns because it is used as an offset. Returns null
        /// when the column is missing or the table has no data body.
        /// </summary>
        private static Range GetStatusTableDataRange(ListObject StatusTable, string startColumnName, int? columnsNumber = null) {
            ListColumn startColumn = ExcelHelper.GetListColumnByName(StatusTable, startColumnName);

            if (startColumn == null) {
                return null;
            }

            int finalColumnsNumber;
            if (columnsNumber.HasValue && columnsNumber >= 0) {
                finalColumnsNumber = columnsNumber.Value;
            }
            else {
                finalColumnsNumber = StatusTable.ListColumns.Count - startColumn.Index;
            }

            if (finalColumnsNumber < 0) {
                return null;
            }

            if (StatusTable != null && StatusTable.DataBodyRange != null) {
                Range dataRange = StatusTable.DataBodyRange;
                int endRow = dataRange.Rows.Count;
                endRow = (endRow > 0) ? (endRow - 1) : 0; // This is making sure we don't go beyond the data rows

                Range firstCell = startColumn.DataBodyRange.Cells[1, 1];
                return dataRange.Worksheet.Range[firstCell, firstCell.Offset[endRow, finalColumnsNumber]];
            }

            return null;
        }
        
        /// <summary>
        /// Fills the whole IsVis column with one R1C1 formula. It references the layer's first data
        /// row (row 2 of the range with headers, otherwise row 1), with rows relative and columns
        /// absolute from the column's first cell, so status data row k tests layer data row k.
        /// </summary>
        private static void SetIsVisibleFormula(ListObject StatusTable, IExcelRange excelRange) {
            if (StatusTable == null || StatusTable.DataBodyRange == null) {
                return;
            }

            ListColumn isVisibleColumn = StatusTable.ListColumns[IS_VISIBLE_COLUMN_NAME];

            if (isVisibleColumn == null) {
                return;
            }

            Range isVisColumnRange = isVisibleColumn.DataBodyRange;

            if (isVisColumnRange == null) {
                return;
            }

            string worksheetName = ExcelHelper.GetWorksheetNamePrefix(excelRange.Worksheet);
            int firstE = excelRange.UseFirstRowAsHeaders ? 2 : 1;
            Range firstEsriValueRange = excelRange.Rows[firstE];

            if (firstEsriValueRange == null) {
                return;
            }

            Range firstCellOfTheRow = isVisColumnRange.Rows[1] as Range;
            string newR1C1Formula = firstEsriValueRange.get_Address(false, true, XlReferenceStyle.xlR1C1, false, firstCellOfTheRow);

            string newFormula = string.Format(IS_VIS_FORMULA, worksheetName, newR1C1Formula);
            if (!string.IsNullOrWhiteSpace(newFormula)) {
                isVisColumnRange.FormulaR1C1 = newFormula;
            }
        }

        /// <summary>
        /// Variant used after inserts: rowIndex is a 1-based row within excelLayerRange, and its
        /// address is taken relative to the first cell of visibleColumn.
        /// </summary>
        private static void SetIsVisibleFormula(Range visibleColumn, int rowIndex, Range excelLayerRange) {
            if (visibleColumn == null) {
                return;
            }

            string worksheetName = ExcelHelper.GetWorksheetNamePrefix(excelLayerRange.Worksheet);
            Range esriRow = excelLayerRange.Rows[rowIndex];

            if (esriRow == null) {
                return;
            }

            Range firstCellOfTheRow = visibleColumn.Cells[1] as Range;
            string newR1C1Formula = esriRow.get_Address(false, true, XlReferenceStyle.xlR1C1, false, firstCellOfTheRow);
            string newFormula = string.Format(IS_VIS_FORMULA, worksheetName, newR1C1Formula);

            if (!string.IsNullOrWhiteSpace(newFormula)) {
                visibleColumn.FormulaR1C1 = newFormula;
            }
        }

        /// <summary>
        /// Built the same way as the IsVis overload: each RowId cell gets ROW() of its layer row,
        /// which is the sheet row number that GetChangedRows later reports.
        /// </summary>
        private static void SetRowIdFormula(ListObject StatusTable, IExcelRange excelRange) {
            if (StatusTable == null || StatusTable.DataBodyRange == null) {
                return;
            }

            ListColumn rowIdColumn = StatusTable.ListColumns[ROW_ID_COLUMN_NAME];

            if (rowIdColumn == null) {
                return;
            }

            Range rowIdColumnRange = rowIdColumn.DataBodyRange;

            if (rowIdColumnRange == null) {
                return;
            }

            string worksheetName = ExcelHelper.GetWorksheetNamePrefix(excelRange.Worksheet);
            int firstE = excelRange.UseFirstRowAsHeaders ? 2 : 1;
            Range firstEsriValueRange = excelRange.Rows[firstE];

            if (firstEsriValueRange == null) {
                return;
            }

            Range firstCellOfTheRow = rowIdColumnRange.Rows[1] as Range;
            string newR1C1Formula = firstEsriValueRange.get_Address(false, true, XlReferenceStyle.xlR1C1, false, firstCellOfTheRow);

            string newFormula = string.Format(ROW_ID_FORMULA, worksheetName, newR1C1Formula);
            if (!string.IsNullOrWhiteSpace(newFormula)) {
                rowIdColumnRange.FormulaR1C1 = newFormula;
            }
        }

        /// <summary>
        /// Variant for inserted rows; rowIndex and the relative address work as in the IsVis
        /// variant for inserts.
        /// </summary>
        private static void SetRowIdFormula(Range rowIdColumnRange, int rowIndex, Range excelLayerRange) {
            if (rowIdColumnRange == null) {
                return;
            }

            string worksheetName = ExcelHelper.GetWorksheetNamePrefix(excelLayerRange.Worksheet);
            Range esriRow = excelLayerRange.Rows[rowIndex];

            if (esriRow == null) {
                return;
            }

            Range firstCellOfTheRow = rowIdColumnRange.Cells[1] as Range;
            string newR1C1Formula = esriRow.get_Address(false, true, XlReferenceStyle.xlR1C1, false, firstCellOfTheRow);
            string newFormula = string.Format(ROW_ID_FORMULA, worksheetName, newR1C1Formula);

            if (!string.IsNullOrWhiteSpace(newFormula)) {
                rowIdColumnRange.FormulaR1C1 = newFormula;
            }
        }

        /// <summary>
        /// Writes the Changed formula for every data row. Both references are taken from the first
        /// data row relative to itself, so they resolve to same-row cells in fixed columns and each
        /// row compares its own IsVis with its own WasVis. Returns without writing if the table or
        /// any of the three columns is missing.
        /// </summary>
        private static void SetChangedFormula(ListObject statusTable) {
            if (statusTable == null || statusTable.DataBodyRange == null) {
                return;
            }

            ListColumn changedColumn = statusTable.ListColumns[CHANGED_COLUMN_NAME];

            if (changedColumn == null) {
                return;
            }

            ListColumn isVisibleColumn = statusTable.ListColumns[IS_VISIBLE_COLUMN_NAME];

            if (isVisibleColumn == null) {
                return;
            }

            ListColumn wasVisibleColumn = statusTable.ListColumns[WAS_VISIBLE_COLUMN_NAME];

            if (wasVisibleColumn == null) {
                return;
            }

            Range firstDataRow = statusTable.DataBodyRange.Rows[1] as Range;

            if (firstDataRow == null) {
                return;
            }

            Range isVisRange = firstDataRow.Cells[Type.Missing, isVisibleColumn.Index];
            Range wasVisRange = firstDataRow.Cells[Type.Missing, wasVisibleColumn.Index];

            string isVisNewR1C1Formula = isVisRange.get_Address(false, true, XlReferenceStyle.xlR1C1, false, firstDataRow);
            string wasVisNewR1C1Formula = wasVisRange.get_Address(false, true, XlReferenceStyle.xlR1C1, false, firstDataRow);

            Range changedColumnRange = changedColumn.DataBodyRange;

            if (changedColumnRange == null) {
                return;
            }

            string newFormula = string.Format(CHANGED_FORMULA, isVisNewR1C1Formula, wasVisNewR1C1Formula);
            if (!string.IsNullOrWhiteSpace(newFormula)) {
                changedColumnRange.FormulaR1C1 = newFormula;
            }
        }

        /// <summary>
        /// Applies the Changed formula to the inserted block area by area, using row-relative
        /// references from each area's first row. The fixed column indexes require the block to
        /// start at the RowId column, as InsertRows passes it. A null first row or target range
        /// ends the whole loop, not only that area.
        /// </summary>
        private void SetChangedFormula(Range insertedRange) {
            if (ListObject == null) {
                return;
            }

            foreach (Range insertedAreas in insertedRange.Areas) {
                Range firstDataRow = insertedAreas.Rows[1] as Range;

                if (firstDataRow == null) {
                    return;
                }

                Range isVisRange = firstDataRow.Cells[Type.Missing, IS_VISIBLE_COLUMN_INDEX];
                Range wasVisRange = firstDataRow.Cells[Type.Missing, WAS_VISIBLE_COLUMN_INDEX];

                string isVisNewR1C1Formula = isVisRange.get_Address(false, true, XlReferenceStyle.xlR1C1, false, firstDataRow);
                string wasVisNewR1C1Formula = wasVisRange.get_Address(false, true, XlReferenceStyle.xlR1C1, false, firstDataRow);
                Range changedColumnRange = insertedRange[Type.Missing, CHANGED_COLUMN_INDEX].Resize(insertedAreas.Rows.Count);

                if (changedColumnRange == null) {
                    return;
                }

                string newFormula = string.Format(CHANGED_FORMULA, isVisNewR1C1Formula, wasVisNewR1C1Formula);
                if (!string.IsNullOrWhiteSpace(newFormula)) {
                    changedColumnRange.FormulaR1C1 = newFormula;
                }
            }
        }

        /// <summary>
        /// Puts formulaString, filled with the column's data body address, into that column's
        /// totals-row cell. The address uses R1C1 with the default absolute flags. ShowTotals must
        /// already be on so that TotalsRowRange exists.
        /// </summary>
        private static void SetTotalFormula(ListObject StatusTable, string columnName, string formulaString) {
            if (StatusTable == null || StatusTable.DataBodyRange == null || StatusTable.TotalsRowRange == null) {
                return;
            }

            ListColumn column = StatusTable.ListColumns[columnName];

            if (column == null) {
                return;
            }

            Range columnTotalRange = StatusTable.TotalsRowRange.Cells[Type.Missing, column.Index];

            if (columnTotalRange == null) {
                return;
            }

            string newR1C1Formula = column.DataBodyRange.get_Address(Type.Missing, Type.Missing, XlReferenceStyle.xlR1C1);

            string newFormula = string.Format(formulaString, newR1C1Formula);
            if (!string.IsNullOrWhiteSpace(newFormula)) {
                columnTotalRange.FormulaR1C1 = newFormula;
            }
        }
        
        /// <summary>
        /// Turns a fresh table into the four status columns by renaming its first column, or adding
        /// one if none exist, to RowId and then appending the other three. The formulas are set
        /// only after all columns exist, and Changed must exist before SetTotalFormula sums it.
        /// </summary>
        private static void PopulateStatusTable(EMFLayerBase emfLayer, ListObject StatusTable, IExcelRange excelRange) {
            if (StatusTable != null) {
                if (StatusTable.ListColumns.Count > 0) {
                    StatusTable.ListColumns[ROW_ID_COLUMN_INDEX].Name = ROW_ID_COLUMN_NAME;
                }
                else {
                    StatusTable.ListColumns.Add().Name = ROW_ID_COLUMN_NAME;
                }

                // Do not chnage the order of columns below (they are used in the formulas)
                StatusTable.ListColumns.Add().Name = IS_VISIBLE_COLUMN_NAME;
                StatusTable.ListColumns.Add().Name = WAS_VISIBLE_COLUMN_NAME;
                StatusTable.ListColumns.Add().Name = CHANGED_COLUMN_NAME;

                SetRowIdFormula(StatusTable, excelRange);
                SetIsVisibleFormula(StatusTable, excelRange);
                SetChangedFormula(StatusTable);
                SetTotalFormula(StatusTable, CHANGED_COLUMN_NAME, SUM_FORMULA);
            }
        }

        /// <summary>
        /// Returns an existing table of the same name unchanged. Otherwise it builds a one-column
        /// table from the first unused column down to sheet row N, where N is rowsCount minus 1
        /// when the range has a header. N is raised to 2 when smaller and the extra list row
        /// deleted afterwards: a header plus one data row gives 2 - 1 = 1, raised to 2, then one
        /// row is removed. Returns null when no free column is found or creation fails.
        /// </summary>
        private static ListObject InsertStatusTable(EMFLayerBase emfLayer, Worksheet worksheet, string tableName, 
            int rowsCount, IExcelRange excelRange) {
            if (worksheet == null || string.IsNullOrWhiteSpace(tableName) || excelRange == null) {
                return null;
            }

            ListObject existingTable = ExcelHelper.GetTableByName(worksheet, tableName);

            if (existingTable != null) {
                return existingTable;
            }

            Range validArea = ExcelHelper.GetFirstUnusedColumn(worksheet);

            if (validArea != null) {
                Range columnAddress = worksheet.Cells[validArea.Row, validArea.Column];
                int extraRowsToCreateNumber = rowsCount;
                if (excelRange.UseFirstRowAsHeaders) {
                    extraRowsToCreateNumber = extraRowsToCreateNumber - 1;
                }

                bool listObjectNeedsFix = false;
                if (extraRowsToCreateNumber < 2) {
                    listObjectNeedsFix = true;
                    extraRowsToCreateNumber = 2; // We need at least the header (optional) and the status row for this to work
                }

                Range lastRow = worksheet.Cells[extraRowsToCreateNumber, validArea.Column];
                Range targetRange = worksheet.Range[columnAddress, lastRow];
                ListObject listObject = worksheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, targetRange, Type.Missing,
                    XlYesNoGuess.xlGuess);

                if (listObject == null) {
                    return null;
                }

                if(listObjectNeedsFix) {
                    listObject.ListRows[1].Delete();
                }

                listObject.Name = tableName;
                listObject.ShowTotals = true;
                PopulateStatusTable(emfLayer, listObject, excelRange);

                return listObject;
            }

            return null;
        }

        /// <summary>
        /// Adds an ascending sort field and applies it with screen updating off; the earlier
        /// setting returned by EnableDisableScreenUpdating is restored in finally even if the sort
        /// throws. Sort fields accumulate across calls, so SyncronizeTable calls ResetSortTable
        /// straight after.
        /// </summary>
        private static void SortTableByColumn(ListObject table, string columnName) {
            if (table == null) {
                return;
            }

            ListColumn column = table.ListColumns[columnName];

            if (column == null) {
                return;
            }

            bool value = ExcelHelper.EnableDisableScreenUpdating(false);

            try {
                table.Sort.SortFields.Add(column.DataBodyRange, XlSortOn.xlSortOnValues, XlSortOrder.xlAscending);
                table.Sort.Apply();
            }
            finally {
                ExcelHelper.EnableDisableScreenUpdating(value);
            }
        }

        /// <summary>
        /// Clears every sort field so that the next SortTableByColumn starts from a single field,
        /// then applies, with screen updating handled the same way.
        /// </summary>
        private static void ResetSortTable(ListObject table) {
            if(table == null) {
                return;
            }

            bool value = ExcelHelper.EnableDisableScreenUpdating(false);

            try {
                table.Sort.SortFields.Clear();
                table.Sort.Apply();
            }
            finally {
                ExcelHelper.EnableDisableScreenUpdating(value);
            }
        }

        /// <summary>
        /// Creates a table only if none is bound and checks ListObject again before binding the new
        /// one. WasVis on the new table is seeded from IsVis before subscribing, so no row starts
        /// out flagged as changed.
        /// </summary>
        private void EnsureTableExists() {
            if (ListObject == null) {
                ListObject newList = CreateStatusTable(emfLayer);

                if (ListObject == null && newList != null) {
                    ListObject = newList;

                    if (ListObject != null) {
                        InitializeVisibility();
                    }

                    SubscribeUnsubscribeFromStatusTableChanges(true);
                }
            }
        }

        /// <summary>
        /// Handles one RangeChanged event and applies only the first non-empty kind of change:
        /// inserted rows, then rows deleted by position, then rows deleted by row id. A requested
        /// sort by RowId runs afterwards in every case. Returns early when the layer, its range or
        /// the table is missing, or when the range is not initialized.
        /// </summary>
        private void SyncronizeTable(RangeChangedArgs rangeChangedArgs) { 
            if (rangeChangedArgs == null || emfLayer == null || emfLayer.Range == null || !emfLayer.Range.IsInitialized || ListObject == null) {
                return;
            }

            Range eRows = emfLayer.Range.Rows;
            Range hiddenDataRange = ListObject.DataBodyRange;

            if (eRows == null || hiddenDataRange == null) {
                return;
            }

            bool useFirstRowAsHeader = emfLayer.Range.UseFirstRowAsHeaders;

            if (rangeChangedArgs.RowsInserted != null && rangeChangedArgs.RowsInserted.Count > 0) {
                for (int j = 1; j <= rangeChangedArgs.RowsInserted.Count; ++j) {
                    Range inserted = rangeChangedArgs.RowsInserted[j];
                    int reindexBy = inserted.Rows.Count;
                    // Example: a range starting at sheet row 5 with a header and rows inserted at
                    // sheet row 8 gives 8 - 4 - 1 = 3, the third data row (sheet rows 6, 7, 8).
                    int startStatusIndex = RowToStatusIndex(inserted.Row, eRows.Row - 1, useFirstRowAsHeader);
                    InsertRows(this, startStatusIndex, reindexBy, inserted.Row, eRows);
                }
            }
            else if (rangeChangedArgs.RowsDeleted != null && rangeChangedArgs.RowsDeleted.Count > 0) {
                for (int j = 1; j <= rangeChangedArgs.RowsDeleted.Count; ++j) {
                    Range deleted = rangeChangedArgs.RowsDeleted[j];
                    // Deleting from the last row of each block upward keeps the smaller indexes
                    // still to be deleted valid.
                    for (int i = deleted.Rows.Count; i >= 1; --i) {
                        int rowIndex = RowToStatusIndex(deleted.Rows[i].Row, eRows.Row - 1, useFirstRowAsHeader);
                        ListObject.ListRows[rowIndex].Delete();
                    }
                }
            }
            else if (rangeChangedArgs.RowsDeletedByRowIds != null && rangeChangedArgs.RowsDeletedByRowIds.Count > 0) {
                ListColumn rowIdColumn = ListObject.ListColumns[ROW_ID_COLUMN_NAME];

                if (rowIdColumn != null) {
                    Range rowIdRange = rowIdColumn.DataBodyRange;

                    if (rowIdRange != null) {
                        for (int j = 1; j <= rangeChangedArgs.RowsDeletedByRowIds.Count; ++j) {
                            Range rowIdsToDelete = rangeChangedArgs.RowsDeletedByRowIds[j];
                            for (int i = rowIdsToDelete.Rows.Count; i >= 1; --i) {
                                // Each listed row's sheet row number is searched for as a whole
                                // value among the RowId results.
                                int rowId = rowIdsToDelete.Rows[i].Row;
                                Range found = rowIdRange.Find(rowId, Type.Missing, XlFindLookIn.xlValues, XlLookAt.xlWhole, Type.Missing,
                                    XlSearchDirection.xlNext);

                                // found.Row is a sheet row; subtracting 1 gives the list row index
                                // only while the table's header sits on sheet row 1.
                                if (found != null && found.Row >= 1) {
                                    ListObject.ListRows[found.Row - 1].Delete();
                                }
                            }
                        }
                    }
                }
            }

            // Sorting by RowId puts the status rows back in sheet-row order; the fields are
            // cleared right after so they do not stack up.
            if (rangeChangedArgs.SortRowIds) {
                SortTableByColumn(ListObject, ROW_ID_COLUMN_NAME);
                ResetSortTable(ListObject);
            }
        }

        /// <summary>
        /// Fills row rowIndex + 1 of shapesData. Position 1 holds 1 when a geometry is given,
        /// otherwise 0; position 2 holds the address; positions from 3 on hold one value per shape
        /// column. When shapes are stored these are the serialized pieces, null past the array's
        /// end or with no geometry. When shapes are not stored, only the first gets "1", and only
        /// if rowIndex is not in failedGeocodes; a null list counts every row as geocoded.
        /// shapesData needs room up to column shapesColumnCount + 2.
        /// </summary>
        private void PopulateStatusTableData(string[] serializedGeometry, string address, int rowIndex, int rowOffset, 
            bool useFirstRowAsHeader, ref object[,] shapesData, int shapesColumnCount, List<int> failedGeocodes) {
            int statusTableRowIndex = rowIndex + 1;

            shapesData[statusTableRowIndex, ROW_ID_COLUMN_INDEX] = (serializedGeometry == null) ? 0 : 1;
            shapesData[statusTableRowIndex, IS_VISIBLE_COLUMN_INDEX] = (object)address;

            for (int i = 0; i < shapesColumnCount; ++i) {
                string data = null;
                if (emfLayer.StoreShapes && serializedGeometry != null) {
                    data = i < serializedGeometry.Length ? serializedGeometry[i] : null;
                }
                else if(!emfLayer.StoreShapes){
                    bool isGeocoded = failedGeocodes == null || (failedGeocodes != null && !failedGeocodes.Contains(rowIndex));

                    if(i == 0 && isGeocoded) {
                        data = "1";
                    }
                }

                shapesData[statusTableRowIndex, i + IS_VISIBLE_COLUMN_INDEX + 1] = data;
            }
        }

        /// <summary>
        /// Converts a sheet row to a 1-based status data row by subtracting the offset (the range's
        /// first row minus 1), and one more when the range has a header. Without an offset the
        /// sheet row is used as it is.
        /// </summary>
        private static int RowToStatusIndex(int rowIndex, int? rowOffset = default(int?), bool useFirstRowAsHeader = false) {
            int finalRowOffset = rowOffset.HasValue ? rowOffset.Value : 0;
            int finalRowIndex = (int)(rowIndex - finalRowOffset);

            if (useFirstRowAsHeader) {
                finalRowIndex = finalRowIndex - 1; // Header presence at the top of the range
            }

            return finalRowIndex;
        }

        /// <summary>
        /// Deletes list rows by index in the reverse of the given order, which is highest first
        /// only when the input is ascending and so keeps the remaining lower indexes valid. Null
        /// list rows are skipped.
        /// </summary>
        private static void DeleteRowsFromTable(IEnumerable<int> rowIndexesToDelete, ListObject table) {
            if (rowIndexesToDelete == null) {
                return;
            }

            IEnumerable<int> sortedIndexes = rowIndexesToDelete.Reverse();

            foreach (int rowIndexToDelete in sortedIndexes) {
                ListRow listRow = table.ListRows[rowIndexToDelete];

                if (listRow != null) {
                    listRow.Delete();
                }
            }
        }

        /// <summary>
        /// Ignores recalculation while deleting, or when the instance is disposed and not
        /// initialized. Otherwise it reacts only to the worksheet named ESRI_STATUS_SHEET; other
        /// sheets and senders that are not worksheets are ignored.
        /// </summary>
        private void Workbook_SheetCalculate(object Sh) {
            if ((IsDisposed && !IsInitialized) || isDeleting) {
                return;
            }

            Worksheet sheet = Sh as Worksheet;
            string name = sheet != null ? sheet.Name : null;

            if (name != null && "ESRI_STATUS_SHEET".Equals(name)) {
                ProcessStateChanges();
            }
        }

        /// <summary>
        /// Forwards each range change synchronously to SyncronizeTable.
        /// </summary>
        private void Range_RangeChanged(object sender, RangeChangedArgs e) {
            SyncronizeTable(e);
        }

        /// <summary>
        /// Turns the rows flagged by GetChangedRows into object ids and hands both lists to the
        /// layer in one call, skipped when both are empty. The subscription is off for the whole
        /// run because GetChangedRows rewrites WasVis, and it is switched back on in finally even
        /// if a step throws.
        /// </summary>
        private void ProcessStateChanges() {
            try {
                List<OidAndGlobalId> oidsHidden = new List<OidAndGlobalId>();
                List<ObjectIdAndRowId> oidsVisible = new List<ObjectIdAndRowId>();
                ObjectIdHelper helper = new ObjectIdHelper(emfLayer);

                SubscribeUnsubscribeFromStatusTableChanges(false);

                RowChangedIndices rowIndices = GetChangedRows();
                // RowIds are sheet rows, and subtracting the range's first row minus 1 gives the
                // 1-based row within the range, header included: a range starting at sheet row 5
                // and RowId 8 give 4.
                int rowIndexOffset = emfLayer.Range.Rows.Row - 1;

                foreach (int rowIndex in rowIndices.Visible) {
                    int currentOid = helper.GetObjectIdForRowIndex(rowIndex - rowIndexOffset);

                    // Rows for which the helper returns -1 get no entry; visible entries keep the
                    // range-relative row, and hidden entries keep only the object id.
                    if (currentOid != -1) {
                        oidsVisible.Add(new ObjectIdAndRowId(currentOid, rowIndex - rowIndexOffset));
                    }
                }

                foreach (int rowIndex in rowIndices.Hidden) {
                    int currentOid = helper.GetObjectIdForRowIndex(rowIndex - rowIndexOffset);

                    if (currentOid != -1) {
                        oidsHidden.Add(new OidAndGlobalId() { oid = currentOid });
                    }
                }

                if (oidsVisible.Count > 0 || oidsHidden.Count > 0) {
                    emfLayer.ProcessVisibilityChanges(oidsVisible, oidsHidden);
                }
            }
            finally {
                SubscribeUnsubscribeFromStatusTableChanges(true);
            }
        }
    }
}
