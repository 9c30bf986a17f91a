using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public partial class StatusTable
    {
        internal bool isDeleting;

        //-----------------
        //constants
        //-----------------
        #region constants

        //this data table is added to Esri sheets in the back-up-lock-down ranges to store legiting modified rows (rows that were edited by the add-in code), rows that have to hide or show, and rows that need updates of style
        //it is hidden in the hiddenSheet when created
        //this way we know what rows in the excel Range are changed by the add-in

        //status table and it's columns
        private const string ROW_ID_COLUMN_NAME = "RowId";
        private const string IS_VISIBLE_COLUMN_NAME = "IsVis";
        private const string WAS_VISIBLE_COLUMN_NAME = "WasVis";
        private const string CHANGED_COLUMN_NAME = "Changed";

        /// <summary>
        /// These 1-based positions must match the column order created in PopulateStatusTable
        /// (RowId, IsVis, WasVis, Changed). They index both ListObject.DataBodyRange and the
        /// object[,] read from Value2.
        /// </summary>
        private const int ROW_ID_COLUMN_INDEX = 1;// comes before the lastRowIndex
        private const int IS_VISIBLE_COLUMN_INDEX = 2;//comes after lastRowIndex
        /// <summary>
        /// WasVis holds plain values, not a formula. It is the snapshot that IsVis is compared
        /// against.
        /// </summary>
        private const int WAS_VISIBLE_COLUMN_INDEX = 3;// for comparing and changing back IsVisisble, if table is not editable
        private const int CHANGED_COLUMN_INDEX = 4;

        //here we are storing Excel formulas for different rows (refers to the formula) inside the Status table
        private const string ROW_ID_FORMULA = "=ROW({0}{1})";
        /// <summary>
        /// SUBTOTAL with function 103 counts non-empty cells and skips rows hidden by a filter.
        /// IsVis is therefore 1 while the matching source row is shown and 0 once it is filtered
        /// out or empty.
        /// </summary>
        private const string IS_VIS_FORMULA = "=IF(SUBTOTAL(103, {0}{1}) > 0, 1, 0)";
        /// <summary>
        /// Changed is 1 only when IsVis differs from WasVis, so it flags rows whose visibility
        /// moved since WasVis was last synced.
        /// </summary>
        private const string CHANGED_FORMULA = "=IF({0}={1}, 0, 1)";
        /// <summary>
        /// Goes in the totals row of the Changed column. The sum is the number of rows with pending
        /// visibility changes, which lets callers skip reading the whole table when it is zero.
        /// </summary>
        private const string SUM_FORMULA = "=SUM({0})";

        #endregion

        #region private members
        bool IsDisposed;
        private EMFLayerBase emfLayer;

        private Microsoft.Office.Interop.Excel.Workbook workbook;
        private Microsoft.Office.Interop.Excel.ListObject _listObject;
        private Microsoft.Office.Interop.Excel.ListObject ListObject
        {
            get { return _listObject; }
            set
            {
                if (_listObject != value)
                {
                    _listObject = value;
                }
            }
        }
        private bool _IsInitialized;
        public bool IsInitialized
        {
            get { return _IsInitialized; }
            set
            {
                if (_IsInitialized != value)
                {
                    _IsInitialized = value;
                }
            }
        }

        public bool IsReadyForUpdates
        {
            get
            {
                return ListObject != null;
            }
        }
        #endregion

        public readonly string UID = Guid.NewGuid().ToString("N");

        readonly Object _rangeLock = new Object();

        #region constructors
        public StatusTable(EMFLayerBase emfLayer)
        {
            // With a null layer or range, the object stays unbound: emfLayer is null and no events
            // are hooked.
            if (emfLayer == null || (emfLayer != null && emfLayer.Range == null))
            {
                return;
            }
            this.emfLayer = emfLayer;

            //hook up range changed event - insert status rows, delete status rows
            this.emfLayer.Range.RangeChanged += Range_RangeChanged;

            //see if table exists
            ListObject = GetStatusTable(emfLayer.Range.EsriWorkbookId, emfLayer.StatusRangeId);

            //if table does not exist, create it
            //if it exists, hook up state change event
            if (!emfLayer.Range.IsInitialized)
            {
                return;
            }

            // An existing table only needs its events hooked. That happens on a worker, and
            // IsInitialized is set there once it is done.
            if (ListObject != null)
            {
                //using background worker since this call is quite fast - from 20ms to 100 ms depending on the number of rows in the layer
                //we using it only during initialization fase, when we load in the layers
                //don't need that much optimization
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (object sender, DoWorkEventArgs e) =>
                {
                    SubscribeUnsubscribeFromStatusTableChanges(true);

                    IsInitialized = true;
                };
                worker.RunWorkerAsync();
            }
            else
            {
                //else it will be initialized in the EnsureTableExists
                EnsureTableExists();
                IsInitialized = true;
            }
        }
        #endregion
        public void Delete()
        {
            if (ListObject == null)
            {
                return;
            }

            //the table will be deleted after calling this method
            //each call to ProcessVisibilityChanges method will check if the layer is deleted or the status table doesn't have any rows
            isDeleting = true;//so any one still hooked up to the event, exits without doing anything and throwing exceptions
            var hiddenSheet = ExcelHelper.GetHiddenStatusWorksheet(emfLayer.Range.EsriWorkbookId);

            if (hiddenSheet != null)
            {
                // Unsubscribing must happen before the table is deleted. Deleting it recalculates
                // the hidden sheet.
                SubscribeUnsubscribeFromStatusTableChanges(false); //critical for the hidden sheet _SheetChange not the STATUS_TABLE to unsubscribe
                emfLayer.StatusRangeId = null;
                ExcelHelper.DeleteTable(hiddenSheet, ListObject.Name, true);
            }

            Dispose();
        }

        public void Dispose()
        {
            IsDisposed = true;

            //do not sync if layers are deleted
            try
            {
                SubscribeUnsubscribeFromStatusTableChanges(false);
            }
            catch { }

            // The COM reference is released before the field is cleared. After Dispose,
            // ListObject-based calls return early.
            ExcelHelper.ReleaseComObject(ListObject);
            ListObject = null;
            workbook = null;
            emfLayer = null;
        }

        //help methods
        #region help methods

        public object GetIsVisibleData()
        {
            if (ListObject == null)
            {
                return null;
            }

            try
            {
                var isVisColumn = ExcelHelper.GetListColumnByName(ListObject, IS_VISIBLE_COLUMN_NAME);

                if (isVisColumn != null)
                {
                    // Includes the header cell, because this reads the whole column range rather
                    // than DataBodyRange.
                    return isVisColumn.Range.Value;
                }
            }
            catch { }

            return null;
        }

        public int GetChangedRowsCount()
        {
           // The total is truncated to an int.
           return (int)ExcelHelper.GetTotalRowCellValueAsDouble(ListObject, CHANGED_COLUMN_NAME);
        }
        #endregion

        //Table
        #region Table actions
        private static Microsoft.Office.Interop.Excel.ListObject GetStatusTable(string esriWorkbookId, string tableName)
        {
            if (String.IsNullOrWhiteSpace(esriWorkbookId) || String.IsNullOrWhiteSpace(tableName))
            {
                return null;
            }

            var hiddenSheet = ExcelHelper.GetHiddenStatusWorksheet(esriWorkbookId);
            if (hiddenSheet == null)
            {
                return null;
            }

            var statusTable = ExcelHelper.GetTableByName(hiddenSheet, tableName);
            return statusTable;
        }

        private static Microsoft.Office.Interop.Excel.ListObject CreateStatusTable(EMFLayerBase emfLayer)
        {
            Microsoft.Office.Interop.Excel.ListObject statusTable = null;
            var tableName = emfLayer.StatusRangeId;
            // A table is created only when the layer has no status table name yet. Otherwise null
            // is returned.
            if (String.IsNullOrWhiteSpace(tableName) && emfLayer.Range != null)
            {
                var hiddenStatusSheet = ExcelHelper.CreateHiddenStatusWorksheet(emfLayer);
                if (hiddenStatusSheet != null)
                {
                    // Every new table gets a fresh unique name. It is saved as StatusRangeId so
                    // GetStatusTable can find it later.
                    tableName = Guid.NewGuid().ToString();
                    statusTable = InsertStatusTable(emfLayer, hiddenStatusSheet, tableName, emfLayer.Range.Rows.Count, emfLayer.Range);
                    //save current status table name
                    //user can have more than one - if the user deletes some layers and re-adds them again
                    emfLayer.StatusRangeId = tableName;
                }
            }

            return statusTable;
        }

        //this needs to be called when we load EMF table from the Esri hidden sheet to the Excel
        //table rows need to mirror the EMF layer's attribute table rows
        private void InitializeVisibility()//during occasional initializations with no row changes
        {
            if (ListObject == null)
            {
                return;
            }
            var isVisColumn = ListObject.ListColumns.Item[IS_VISIBLE_COLUMN_NAME];
            if (isVisColumn == null)
            {
                return;
            }

            var isVisData = isVisColumn.DataBodyRange;
            if (isVisData == null)
            {
                return;
            }

            var wasVisColumn = ListObject.ListColumns.Item[WAS_VISIBLE_COLUMN_NAME];
            if (wasVisColumn == null)
            {
                return;
            }

            var wasVisData = wasVisColumn.DataBodyRange;
            if (wasVisData == null)
            {
                return;
            }

            var isVisibleCells = isVisData.Value2;
            // Makes WasVis equal to IsVis for all rows, so loading an existing layer raises no
            // visibility changes.
            ExcelHelper.SetRangeValueWhenReady(null, wasVisData, isVisibleCells, null);
        }
        //this needs to be called when we change the shapes
        private void InitializeVisibility(int startStatusIndex, int reindexBy)// during row changes
        {
            if (ListObject == null)
            {
                return;
            }

            var isVisibleCells = ListObject.DataBodyRange[startStatusIndex, IS_VISIBLE_COLUMN_INDEX].Resize[reindexBy].Value2;
            ListObject.DataBodyRange[startStatusIndex, WAS_VISIBLE_COLUMN_INDEX].Resize[reindexBy].Value2 = isVisibleCells;//we need two parallel columns so we can compare them to figure out the row deltas
        }

        private RowChangedIndices GetChangedRows()
        {
            //get changes as INDICES (row index!) from 1 to count
            var rowIndexes = new RowChangedIndices();// these are indexes into the status table!! doesn't have anything to do with Excel monkey indexing
            try
            {
                // We might not have any changed records at all. In this case, we don't need to do anything!
                double changedRows = ExcelHelper.GetTotalRowCellValueAsDouble(ListObject, CHANGED_COLUMN_NAME);
                // With a zero total the table is not read at all, and an empty RowChangedIndices
                // is returned.
                bool hasChanges = changedRows > 0.0;
                if (hasChanges)
                {
                    // if we have changes, read the status table from Excel 
                    object[,] cells = null;
                    Utility.TryRetry(() =>
                    {
                        cells = ListObject.DataBodyRange.Value2;
                    });
                    // Value2 returns a 1-based array, so the loop runs from 1 to GetLength(0)
                    // inclusive.
                    int cellsCount = cells.GetLength(0) + 1;
                    for (int i = 1; i < cellsCount; i++)
                    {
                        if ((double)cells[i, CHANGED_COLUMN_INDEX] == 1)
                        {
                            // this row has changed since we last recorded it. It is up to us to figure out what changed: IsVis vs WasVis or something else...?
                            // NOTE: we need status table index-based plus one rows, not actual Excel indexes - we will infer the Excel monkey indexing EXCEL4 style, later
                            int statusTableIndex1To = Convert.ToInt32(cells[i, ROW_ID_COLUMN_INDEX]);
                            // get whether the row must be hidden or shown
                            if ((double)cells[i, IS_VISIBLE_COLUMN_INDEX] == 1)
                            {
                                rowIndexes.Visible.Add(statusTableIndex1To);
                            }
                            else
                            {
                                rowIndexes.Hidden.Add(statusTableIndex1To);
                            }
                        }
                    }

                    // After processing changes - update WasVisible column! Otherwise we will get ourselves in some hot water :)
                    var isVisColumn = ListObject.ListColumns.Item[IS_VISIBLE_COLUMN_NAME];
                    var wasVisColumn = ListObject.ListColumns.Item[WAS_VISIBLE_COLUMN_NAME];
                    // Copying IsVis into WasVis makes every Changed formula fall back to 0. The
                    // next calculation then reports only new deltas instead of the same rows
                    // again.
                    wasVisColumn.DataBodyRange.Value2 = isVisColumn.DataBodyRange.Value2;

                    return rowIndexes;
                }
            }
            catch { }

            return rowIndexes;
        }

        class RowChangedIndices
        {
            public RowChangedIndices()
            {
                Visible = new List<int>();
                Hidden = new List<int>();
            }
            public List<int> Visible { get; private set; }
            public List<int> Hidden { get; private set; }
        }

        private void InsertRows(StatusTable StatusTable, int startStatusIndex, int reindexBy, int startRowIndex, Microsoft.Office.Interop.Excel.Range originalRange, bool unsubscribeFromEvents = true)
        {
            if (StatusTable == null || StatusTable.ListObject == null)
            {
                return;
            }

            Microsoft.Office.Interop.Excel.ListObject statusTable = StatusTable.ListObject;
            Microsoft.Office.Interop.Excel.Range range = statusTable.DataBodyRange[startStatusIndex, 1];
            if (range == null)
            {
                return;
            }

            Microsoft.Office.Interop.Excel.Range modifiedRange = range.Resize[reindexBy, statusTable.ListColumns.Count];
            bool success = false;
            // Events are paused during the insert so the recalculation it triggers is not
            // processed against a half-built table.
            if (unsubscribeFromEvents)
            {
                StatusTable.SubscribeUnsubscribeFromStatusTableChanges(false);
            }
            try
            {
                // Shifting down keeps the status rows below aligned with the source rows below the
                // insertion.
                if (modifiedRange.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, Microsoft.Office.Interop.Excel.XlInsertFormatOrigin.xlFormatFromRightOrBelow))
                {
                    //update range after insertion to reflect the new range
                    range = statusTable.DataBodyRange[startStatusIndex, 1];
                    modifiedRange = range.Resize[reindexBy, statusTable.ListColumns.Count];
                    // The inserted cells take formats, and possibly values, from the rows around
                    // them. RowId, IsVis and Changed are cleared so stale values cannot match the
                    // IsVis update logic. WasVis is filled from IsVis later.
                    statusTable.DataBodyRange[startStatusIndex, 1].Resize[reindexBy].ClearContents();
                    statusTable.DataBodyRange[startStatusIndex, 2].Resize[reindexBy].ClearContents();
                    statusTable.DataBodyRange[startStatusIndex, 4].Resize[reindexBy].ClearContents();// we don't want old values for Changed (0, 1) to exist matching up the IsVis update logic
                    success = true;
                }
            }
            finally
            {
                if (unsubscribeFromEvents)
                {
                    StatusTable.SubscribeUnsubscribeFromStatusTableChanges(true);
                }
            }
            if (success)
            {
                // Converts the worksheet row into a 1-based row within the layer range. Example:
                // row 12 in a range starting on row 5 gives 12 - 5 + 1 = 8.
                int startRowRangeIndex = startRowIndex - originalRange.Row + 1;
                // Update RowId formula to use native row index
                Microsoft.Office.Interop.Excel.Range rowIdColumnRange = statusTable.DataBodyRange[startStatusIndex, 1].Resize[reindexBy];
                SetRowIdFormula(rowIdColumnRange, startRowRangeIndex, originalRange);

                // Update IsVisible & Changed columns
                Microsoft.Office.Interop.Excel.Range visibleColumn = statusTable.DataBodyRange[startStatusIndex, 2].Resize[reindexBy];
                SetIsVisibleFormula(visibleColumn, startRowRangeIndex, originalRange);

                // WasVis is set equal to the new IsVis before Changed is written, so inserted rows
                // do not show up as visibility changes.
                InitializeVisibility(startStatusIndex, reindexBy);

                SetChangedFormula(range.Resize[reindexBy, statusTable.ListColumns.Count]);
            }
        }

        #region utalities
        private static bool HasPendingChanges(Microsoft.Office.Interop.Excel.ListObject StatusTable)
        {
            return ExcelHelper.GetTotalRowCellValueAsDouble(StatusTable, CHANGED_COLUMN_NAME) > 0;
        }

        //start column is RowColumn
        //if columnsNumber is null returns all columns starting with the start column
        //all columns till the last column
        //can have negative result --> mostly when the emf layer has no elements in the table
        private static Microsoft.Office.Interop.Excel.Range GetStatusTableDataRange(Microsoft.Office.Interop.Excel.ListObject StatusTable, string startColumnName, int? columnsNumber = null)
        {
            var startColumn = ExcelHelper.GetListColumnByName(StatusTable, startColumnName);
            if (startColumn == null)
            {
                return null;
            }

            //can be a negative number --> mostly when the emf layer has no elements in the table
            var columnsCount = columnsNumber ?? (StatusTable.ListColumns.Count - startColumn.Index); // ListColumns indices = 1-based!
            if (columnsCount < 0)
            {
                return null;
            }

            if (StatusTable != null && StatusTable.DataBodyRange != null)
            {
                var statusDataBody = StatusTable.DataBodyRange;
                var rowsCount = statusDataBody.Rows.Count;
                // Offset counts from the start cell, so the last row is Rows.Count - 1 further
                // down. An empty body stays at offset 0.
                rowsCount = (rowsCount > 0) ? (rowsCount - 1) : 0;
                var startCell = startColumn.DataBodyRange.Cells[1, 1];//1, 1 not 0, 0 means top left corner
                var endCell = startCell.Offset[rowsCount, columnsCount];//column index is inclusive in Ranges
                var statusTableDataRange = statusDataBody.Worksheet.Range[startCell, endCell];
                return statusTableDataRange;
            }

            return null;
        }

        private static void SetIsVisibleFormula(Microsoft.Office.Interop.Excel.ListObject StatusTable, IExcelRange excelRange)
        {
            if (StatusTable == null || StatusTable.DataBodyRange == null)
            {
                return;
            }

            var isVisColumn = StatusTable.ListColumns.Item[IS_VISIBLE_COLUMN_NAME];
            if (isVisColumn == null)
            {
                return;
            }

            var isVisData = isVisColumn.DataBodyRange;
            if (isVisData == null)
            {
                return;
            }

            var wsName = ExcelHelper.GetWorksheetNamePrefix(excelRange.Worksheet);
            // Skips the header row so the first status row lines up with the first data row.
            var firstRow = ((IRange)excelRange).UseFirstRowAsHeaders ? 2 : 1;
            Microsoft.Office.Interop.Excel.Range range = excelRange.Rows[firstRow];
            if (range == null)
            {
                return;
            }

            Microsoft.Office.Interop.Excel.Range firstRangeCell = isVisData.Rows[1];
            // A relative row with an absolute column, taken relative to the first status cell.
            // Writing one R1C1 formula to the whole column then makes every status row point at
            // its own source row.
            string r1c1 = range.get_Address(RowAbsolute: false, ColumnAbsolute: true,
                ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1, External: Type.Missing,
                RelativeTo: firstRangeCell);
            var formula = string.Format(IS_VIS_FORMULA, wsName, r1c1);
            if (!String.IsNullOrWhiteSpace(formula))
            {
                isVisData.FormulaR1C1 = formula;
            }
        }

        private static void SetIsVisibleFormula(Microsoft.Office.Interop.Excel.Range visibleColumn, int rowIndex, Microsoft.Office.Interop.Excel.Range excelLayerRange)
        {
            if (visibleColumn == null)
            {
                return;
            }

            var wsName = ExcelHelper.GetWorksheetNamePrefix(excelLayerRange.Worksheet);

            Microsoft.Office.Interop.Excel.Range range = excelLayerRange.Rows[rowIndex];
            if (range == null)
            {
                return;
            }

            Microsoft.Office.Interop.Excel.Range firstRangeCell = visibleColumn.Cells[1];
            string r1c1 = range.get_Address(RowAbsolute: false, ColumnAbsolute: true,
                ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1, External: Type.Missing,
                RelativeTo: firstRangeCell);
            var formula = string.Format(IS_VIS_FORMULA, wsName, r1c1);
            if (!String.IsNullOrWhiteSpace(formula))
            {
                visibleColumn.FormulaR1C1 = formula;
            }
        }

        private static void SetRowIdFormula(Microsoft.Office.Interop.Excel.ListObject StatusTable, IExcelRange excelRange)
        {
            if (StatusTable == null || StatusTable.DataBodyRange == null)
            {
                return;
            }

            var isVisColumn = StatusTable.ListColumns.Item[ROW_ID_COLUMN_NAME];
            if (isVisColumn == null)
            {
                return;
            }

            var isVisData = isVisColumn.DataBodyRange;
            if (isVisData == null)
            {
                return;
            }

            var wsName = ExcelHelper.GetWorksheetNamePrefix(excelRange.Worksheet);
            var useFirstRowAsHeaders = ((IRange)excelRange).UseFirstRowAsHeaders;
            var firstRow = useFirstRowAsHeaders ? 2 : 1;
            Microsoft.Office.Interop.Excel.Range range = excelRange.Rows[firstRow];
            if (range == null)
            {
                return;
            }

            Microsoft.Office.Interop.Excel.Range firstRangeCell = isVisData.Rows[1];
            string r1c1 = range.get_Address(RowAbsolute: false, ColumnAbsolute: true,
                ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1, External: Type.Missing,
                RelativeTo: firstRangeCell);
            var formula = string.Format(ROW_ID_FORMULA, wsName, r1c1);
            if (!String.IsNullOrWhiteSpace(formula))
            {
                isVisData.FormulaR1C1 = formula;
            }
        }

        private static void SetRowIdFormula(Microsoft.Office.Interop.Excel.Range rowIdColumnRange, int rowIndex, Microsoft.Office.Interop.Excel.Range excelLayerRange)
        {
            if (rowIdColumnRange == null)
            {
                return;
            }

            var wsName = ExcelHelper.GetWorksheetNamePrefix(excelLayerRange.Worksheet);

            Microsoft.Office.Interop.Excel.Range range = excelLayerRange.Rows[rowIndex];
            if (range == null)
            {
                return;
            }

            Microsoft.Office.Interop.Excel.Range firstRangeCell = rowIdColumnRange.Cells[1];
            string r1c1 = range.get_Address(RowAbsolute: false, ColumnAbsolute: true,
                ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1, External: Type.Missing,
                RelativeTo: firstRangeCell);
            var formula = string.Format(ROW_ID_FORMULA, wsName, r1c1);
            if (!String.IsNullOrWhiteSpace(formula))
            {
                rowIdColumnRange.FormulaR1C1 = formula;
            }
        }

        private static void SetChangedFormula(Microsoft.Office.Interop.Excel.ListObject statusTable)
        {
            if (statusTable == null || statusTable.DataBodyRange == null)
            {
                return;
            }

            var changedColumn = statusTable.ListColumns.Item[CHANGED_COLUMN_NAME];
            if (changedColumn == null)
            {
                return;
            }

            var isVisColumn = statusTable.ListColumns.Item[IS_VISIBLE_COLUMN_NAME];
            if (isVisColumn == null)
            {
                return;
            }

            var wasVisColumn = statusTable.ListColumns.Item[WAS_VISIBLE_COLUMN_NAME];
            if (wasVisColumn == null)
            {
                return;
            }

            Microsoft.Office.Interop.Excel.Range firstRangeCell = statusTable.DataBodyRange.Rows[1];
            if (firstRangeCell == null)
            {
                return;
            }

            // Both addresses are relative to the first body row, so the same formula compares
            // IsVis and WasVis on each row once filled down.
            Microsoft.Office.Interop.Excel.Range isVisRangeCell = firstRangeCell.Cells[Type.Missing, isVisColumn.Index];
            Microsoft.Office.Interop.Excel.Range wasVisRangeCell = firstRangeCell.Cells[Type.Missing, wasVisColumn.Index];
            var isVisR1C1 = isVisRangeCell.get_Address(RowAbsolute: false, ColumnAbsolute: true,
                ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1, External: Type.Missing,
                RelativeTo: firstRangeCell);
            var wasVisR1C1 = wasVisRangeCell.get_Address(RowAbsolute: false, ColumnAbsolute: true, ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1,
                External: Type.Missing, RelativeTo: firstRangeCell);
            var changedDataBodyRange = changedColumn.DataBodyRange;
            if (changedDataBodyRange == null)
            {
                return;
            }

            var formula = string.Format(CHANGED_FORMULA, isVisR1C1, wasVisR1C1);
            if (!String.IsNullOrWhiteSpace(formula))
            {
                changedDataBodyRange.FormulaR1C1 = formula;
            }
        }

        private void SetChangedFormula(Microsoft.Office.Interop.Excel.Range insertedRange)
        {
            if (ListObject == null)
            {
                return;
            }

            foreach (Microsoft.Office.Interop.Excel.Range area in insertedRange.Areas)
            {
                Microsoft.Office.Interop.Excel.Range firstRowRangeCell = area.Rows[1];
                if (firstRowRangeCell == null)
                {
                    continue;
                }

                // Columns 2 and 3 here are IsVis and WasVis, matching IS_VISIBLE_COLUMN_INDEX and
                // WAS_VISIBLE_COLUMN_INDEX.
                Microsoft.Office.Interop.Excel.Range isVisRangeCell = firstRowRangeCell.Cells[Type.Missing, 2];
                Microsoft.Office.Interop.Excel.Range wasVisRangeCell = firstRowRangeCell.Cells[Type.Missing, 3];
                var isVisR1C1 = isVisRangeCell.get_Address(RowAbsolute: false, ColumnAbsolute: true,
                    ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1, External: Type.Missing,
                    RelativeTo: firstRowRangeCell);
                var wasVisR1C1 = wasVisRangeCell.get_Address(RowAbsolute: false, ColumnAbsolute: true,
                    ReferenceStyle: Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1, External: Type.Missing,
                    RelativeTo: firstRowRangeCell);
                // Only the Changed column of each area is written, covering as many rows as that
                // area has.
                Microsoft.Office.Interop.Excel.Range changedCells = insertedRange[Type.Missing, 4].Resize[area.Rows.Count];
                if (changedCells == null)
                {
                    continue;
                }

                var formula = string.Format(CHANGED_FORMULA, isVisR1C1, wasVisR1C1);
                if (!String.IsNullOrWhiteSpace(formula))
                {
                    changedCells.FormulaR1C1 = formula;
                }
            }
        }

        private static void SetTotalFormula(Microsoft.Office.Interop.Excel.ListObject StatusTable, string columnName, string formulaString)
        {
            // A totals row is required, so this does nothing unless ShowTotals was set first.
            if (StatusTable == null || StatusTable.DataBodyRange == null || StatusTable.TotalsRowRange == null)
            {
                return;
            }

            var column = StatusTable.ListColumns.Item[columnName];
            if (column == null)
            {
                return;
            }

            var sumRangeCell1 = StatusTable.TotalsRowRange.Cells[Type.Missing, column.Index];
            if (sumRangeCell1 == null)
            {
                return;
            }

            // The address of the whole data body is put into the formula, for example =SUM(...)
            // over every Changed cell.
            var r1c1Address = column.DataBodyRange.get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlR1C1);
            var formulaString1 = String.Format(formulaString, r1c1Address);
            if (!String.IsNullOrWhiteSpace(formulaString1))
            {
                sumRangeCell1.FormulaR1C1 = formulaString1;
            }
        }

        private static void PopulateStatusTable(EMFLayerBase emfLayer, Microsoft.Office.Interop.Excel.ListObject StatusTable, IExcelRange excelRange)
        {
            if (StatusTable != null)
            {
                if (StatusTable.ListColumns.Count > 0)
                {
                    // A table created on empty cells comes with one column. It is renamed, and the
                    // other three are appended in the order the index constants expect.
                    StatusTable.ListColumns[1].Name = ROW_ID_COLUMN_NAME;//1 not 0 based
                }
                else
                {
                    StatusTable.ListColumns.Add().Name = ROW_ID_COLUMN_NAME;
                }
                StatusTable.ListColumns.Add().Name = IS_VISIBLE_COLUMN_NAME;
                StatusTable.ListColumns.Add().Name = WAS_VISIBLE_COLUMN_NAME;
                StatusTable.ListColumns.Add().Name = CHANGED_COLUMN_NAME;

                SetRowIdFormula(StatusTable, excelRange);
                SetIsVisibleFormula(StatusTable, excelRange);
                SetChangedFormula(StatusTable);
                SetTotalFormula(StatusTable, CHANGED_COLUMN_NAME, SUM_FORMULA);
            }
        }

        //if table does not exist 
        //search in the hidden sheet tables 
        //if it does not exist create it 
        //put add new table with columns: Id and Row
        private static Microsoft.Office.Interop.Excel.ListObject InsertStatusTable(EMFLayerBase emfLayer, Microsoft.Office.Interop.Excel.Worksheet worksheet, string tableName, int rowsCount, IExcelRange excelRange)
        {
            if (worksheet == null || String.IsNullOrWhiteSpace(tableName) || excelRange == null)
            {
                return null;
            }

            var table = ExcelHelper.GetTableByName(worksheet, tableName);
            if (table != null)
            {
                return table;
            }

            //Get first unused column in worksheet
            //if no empty column exists then insert a new one at the end of the sheet
            var firstUnusedColumn = ExcelHelper.GetFirstUnusedColumn(worksheet);
            if (firstUnusedColumn != null)
            {

                //returns range of cells, area, not row
                Microsoft.Office.Interop.Excel.Range range = worksheet.Cells[firstUnusedColumn.Row, firstUnusedColumn.Column];
                var rc = rowsCount;
                // The header row of the layer has no status row.
                if (((IRange)excelRange).UseFirstRowAsHeaders)
                {
                    rc = rc - 1;
                }
                var fixHeight = false;
                //can start with zero if the row is inserted below the row with MaxRowCount
                if (rc < 2)
                {
                    //two minimum to create it - Excel limitation
                    rc = 2;
                    fixHeight = true;
                }
                Microsoft.Office.Interop.Excel.Range listDataRange = worksheet.Cells[rc, firstUnusedColumn.Column];

                //resize
                Microsoft.Office.Interop.Excel.Range resizeRange = worksheet.Range[range, listDataRange];//1, 1 not 0, 0 means top left corner here

                //create rowId column
                var newTable = worksheet.ListObjects.Add(Microsoft.Office.Interop.Excel.XlListObjectSourceType.xlSrcRange, resizeRange, Type.Missing, Microsoft.Office.Interop.Excel.XlYesNoGuess.xlGuess, Type.Missing);
                if (newTable == null)
                {
                    return null;
                }

                if (fixHeight)
                {
                    newTable.ListRows[1].Delete();
                }
                newTable.Name = tableName;
                // The totals row must exist before PopulateStatusTable writes the Changed sum into
                // it.
                newTable.ShowTotals = true;
                //these columns  need to be added and headers renamed bacause
                //the Table creation on an empty workbook does not allow creating table with empty header values
                //create columns 
                PopulateStatusTable(emfLayer, newTable, excelRange);
                return newTable;
            }

            return null;
        }

        private static void SortTableByColumn(Microsoft.Office.Interop.Excel.ListObject table, string columnName)
        {
            if (table == null)
            {
                return;
            }

            var rowIdColumn = table.ListColumns.Item[columnName];
            if (rowIdColumn == null)
            {
                return;
            }

            // Screen updating is turned off during the sort and restored in finally, even if the
            // sort throws.
            var calculateState = ExcelHelper.EnableDisableScreenUpdating(false);
            try
            {
                table.Sort.SortFields.Add(rowIdColumn.DataBodyRange, Microsoft.Office.Interop.Excel.XlSortOn.xlSortOnValues, Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending, Type.Missing, Type.Missing);
                table.Sort.Apply();
            }
            finally
            {
                ExcelHelper.EnableDisableScreenUpdating(calculateState);
            }
        }

        private static void ResetSortTable(Microsoft.Office.Interop.Excel.ListObject table)
        {
            if (table == null)
            {
                return;
            }

            var calculateState = ExcelHelper.EnableDisableScreenUpdating(false);
            try
            {
                table.Sort.SortFields.Clear();
                table.Sort.Apply();
            }
            finally
            {
                ExcelHelper.EnableDisableScreenUpdating(calculateState);
            }
        }
        #endregion

        ///make sure table always exists
        //if table does not exist create it
        //else make sure Workbook change event is hooked up
        private void EnsureTableExists()
        {
            if (ListObject == null)
            {
                var excelMapControlHost = RibbonManager.ActiveMapControlHost as ExcelMapControlHost;
                var statusTable = CreateStatusTable(emfLayer);
                if (excelMapControlHost != null)
                {
                    // Do not overwrite host for anything other than a "heavy weight" call to AddNewMap, etc...
                    if ((string)ExcelHelper.GetEsriSheetId(Globals.ThisAddIn.Application.ActiveSheet) == excelMapControlHost.EsriSheetId)
                    {
                        // The active host is kept only when the active sheet belongs to that host.
                        RibbonManager.ActiveMapControlHost = excelMapControlHost;
                    }
                }

                // A table set in the meantime is not replaced. Only a newly created table gets its
                // visibility initialized and its events hooked.
                if (ListObject == null && statusTable != null)
                {
                    ListObject = statusTable;
                    InitializeVisibility();
                    SubscribeUnsubscribeFromStatusTableChanges(true);
                }
            }
        }

        //insert, delete rows
        private void SyncronizeTable(RangeChangedArgs rangeChangedArgs)
        {
            if (rangeChangedArgs == null || emfLayer == null || emfLayer.Range == null || !emfLayer.Range.IsInitialized || ListObject == null)
            {
                return;
            }

            var sourceRange = emfLayer.Range.Rows;
            var statusTableRange = ListObject.DataBodyRange;
            if (sourceRange == null || statusTableRange == null)
            {
                return;
            }

            var useHeaderRows = emfLayer.Range.UseFirstRowAsHeaders;
            // Only one kind of change is handled per event, checked in the order inserts,
            // positional deletes, then deletes by RowId.
            if (rangeChangedArgs.RowsInserted != null && rangeChangedArgs.RowsInserted.Count > 0)
            {
                for (int i = 1; i <= rangeChangedArgs.RowsInserted.Count; i++)
                {
                    var modifiedRange = rangeChangedArgs.RowsInserted[i];
                    var changedRows = modifiedRange.Rows.Count;
                    // The row before the layer range is the offset, so the first data row maps to
                    // status row 1. When the layer has a header row it is one row less.
                    var startStatusIndex = RowToStatusIndex(modifiedRange.Row, sourceRange.Row - 1, useHeaderRows);
                    InsertRows(this, startStatusIndex, changedRows, modifiedRange.Row, sourceRange, true);
                }
            }
            else if (rangeChangedArgs.RowsDeleted != null && rangeChangedArgs.RowsDeleted.Count > 0)
            {
                for (int i = 1; i <= rangeChangedArgs.RowsDeleted.Count; i++)
                {
                    var modifiedRange = rangeChangedArgs.RowsDeleted[i];
                    // Rows are deleted from the bottom up so the indexes still to be deleted are
                    // not shifted by earlier deletions.
                    for (int j = modifiedRange.Rows.Count; j >= 1; j--)
                    {
                        int statusIndex = RowToStatusIndex(modifiedRange.Rows[j].Row, sourceRange.Row - 1, useHeaderRows);
                        ListObject.ListRows[statusIndex].Delete();
                    }
                }
            }
            else if (rangeChangedArgs.RowsDeletedByRowIds != null && rangeChangedArgs.RowsDeletedByRowIds.Count > 0)
            {
                var rowIdColumn = ListObject.ListColumns[ROW_ID_COLUMN_NAME];
                if (rowIdColumn != null)
                {
                    var rowIdColumnRange = rowIdColumn.DataBodyRange;
                    if (rowIdColumnRange != null)
                    {
                        for (int i = 1; i <= rangeChangedArgs.RowsDeletedByRowIds.Count; i++)
                        {
                            var rowsById = rangeChangedArgs.RowsDeletedByRowIds[i];
                            // Goes bottom up for the same reason as the positional delete above.
                            for (int j = rowsById.Rows.Count; j >= 1; j--)
                            {
                                int rowId = rowsById.Rows[j].Row;
                                // Searches the RowId values for an exact whole-cell match of the
                                // deleted worksheet row number.
                                var searchRange = rowIdColumnRange.Find(rowId, Type.Missing, Microsoft.Office.Interop.Excel.XlFindLookIn.xlValues,
                                    Microsoft.Office.Interop.Excel.XlLookAt.xlWhole);
                                if (searchRange != null && searchRange.Row >= 1)
                                {
                                    // The sheet row minus one is taken as the ListRow index. This
                                    // holds only while the table header sits in row 1 of the
                                    // hidden sheet.
                                    var statusIndex = searchRange.Row - 1;
                                    ListObject.ListRows[statusIndex].Delete();
                                }
                            }
                        }
                    }
                }
            }
            // Sorting by RowId puts status rows back into source row order. Clearing the sort
            // fields afterwards keeps later Apply calls from adding to this sort.
            if (rangeChangedArgs.SortRowIds)
            {
                SortTableByColumn(ListObject, ROW_ID_COLUMN_NAME);
                ResetSortTable(ListObject);
            }
        }

        private void PopulateStatusTableData(string[] serializedGeometry, string address, int rowIndex, int rowOffset, bool useFirstRowAsHeader, ref object[,] shapesData, int shapesColumnCount, List<int> failedGeocodes)
        {
            //Geometry type + latitude + longitude
            int startingHiddenSheetRow = rowIndex + 1;//first row is the header row
            // Row 1 of shapesData is the header, so data for rowIndex goes to row rowIndex + 1.
            shapesData[startingHiddenSheetRow, ROW_ID_COLUMN_INDEX] = serializedGeometry == null ? 0 : 1;
            shapesData[startingHiddenSheetRow, IS_VISIBLE_COLUMN_INDEX] = address;
            for (var j = 0; j < shapesColumnCount; j++)//j has to be int for string.format
            {
                //0 equals hide -- Visible property on the agol ui
                string value = null;
                if (emfLayer.StoreShapes && serializedGeometry != null)
                {
                    value = serializedGeometry.Length > j ? serializedGeometry[j] : null;
                }
                else if (!emfLayer.StoreShapes)
                {
                    // Without stored shapes, only the first shape cell gets "1", and only for rows
                    // not listed as failed geocodes.
                    var validGeocode = failedGeocodes == null || (failedGeocodes != null && !failedGeocodes.Contains(rowIndex));
                    if (j == 0 && validGeocode)
                    {
                        value = "1";//storing 1 in every cell is costly -- Storm evacuation backup error
                    }
                }
                // Shape cells start at column 3. A null value is written as null.
                shapesData[startingHiddenSheetRow, j + 3] = value;//serializedGeometry[j] could be null so action had a problem with serializing it - action converts null to "" (empty string!! because we don't know if we should hide or show this feature
            }
        }

        /// <summary>
        /// Maps a worksheet row to a 1-based status table row. Example: row 10, offset 4, with a
        /// header row gives 10 - 4 - 1 = 5. A null offset counts as 0.
        /// </summary>
        private static int RowToStatusIndex(int rowIndex, int? rowOffset = null, bool useFirstRowAsHeader = false)
        {
            //we use offset 0 for Excel versions < 2010, so so we don't need it in the newer versions (0)
            //we use offset 1 for Excel 2010 
            var offset = rowOffset ?? 0;//if emf has one row only and it is deleted, excelLayerRange==null
            var statusTableRowsOffset = (rowIndex - offset);
            if (useFirstRowAsHeader)//skip header row 1
            {
                statusTableRowsOffset -= 1;
            }

            return statusTableRowsOffset;
        }

        private static void DeleteRowsFromTable(IEnumerable<int> rowIndexesToDelete, Microsoft.Office.Interop.Excel.ListObject table)
        {
            if (rowIndexesToDelete == null)
            {
                return;
            }

            //delete in reverse order
            rowIndexesToDelete = rowIndexesToDelete.Reverse();
            foreach (var rowIndex in rowIndexesToDelete)
            {
                var row = table.ListRows[rowIndex];
                if (row != null)
                {//row might be null if we delete EMFLayer from the calcite UI very quickly - table is not initialized yet
                    row.Delete();
                }
            }
        }
        #endregion

        //Events
        #region events

        private void Workbook_SheetCalculate(object Sh)
        {
            // Events are ignored while the table is being deleted, and after Dispose unless the
            // table was initialized.
            if ((IsDisposed && !IsInitialized) || isDeleting)
            {
                return;
            }

            var eventWorksheet = Sh as Microsoft.Office.Interop.Excel.Worksheet;
            var eventWorksheetName = eventWorksheet != null ? eventWorksheet.Name : null;
            if (eventWorksheetName != null)
            {//sometimes it is null
                // Only recalculation of the hidden status sheet carries status formula changes.
                if ("ESRI_STATUS_SHEET".Equals(eventWorksheetName))
                {//only if it is the correct Esri hidden sheet
                    ProcessStateChanges();
                }
            }
        }


        private void Range_RangeChanged(object sender, RangeChangedArgs e)
        {
            SyncronizeTable(e);
        }

        void ProcessStateChanges()
        {
            try
            {
                //tables column the objectid the OID to be used to hide the feature
                var outFields = new List<OidAndGlobalId>();
                var outFields2 = new List<ObjectIdAndRowId>();
                ObjectIdHelper objectIdHelper = new ObjectIdHelper(emfLayer);

                // Stop listening while GetChangedRows writes WasVis. That write recalculates the
                // hidden sheet, which would otherwise re-enter this method.
                SubscribeUnsubscribeFromStatusTableChanges(false);
                var rowIndexes = GetChangedRows();
                // RowId holds the worksheet row number from ROW(). Subtracting the row before the
                // layer range turns it into a 1-based position in the range. Example: the range
                // starts on row 5 and RowId is 7, so 7 - 4 = 3.
                int startIndex = emfLayer.Range.Rows.Row - 1;
                foreach (var index in rowIndexes.Visible)
                {
                    // We need to pull native OID from the feature layer - danger of the hidden/shown status desync
                    int oid = objectIdHelper.GetObjectIdForRowIndex(index - startIndex);
                    if (oid != -1)
                    {
                        outFields2.Add(new ObjectIdAndRowId(oid, (index - startIndex)));
                    }
                }
                foreach (var index in rowIndexes.Hidden)
                {
                    int oid = objectIdHelper.GetObjectIdForRowIndex(index - startIndex);
                    if (oid != -1)
                    {
                        outFields.Add(new OidAndGlobalId() { oid = oid });
                    }
                }

                // While Excel is in copy mode, no visibility calls go to the layer.
                if (Globals.ThisAddIn.Mode != ExcelCutCopyMode.Copy)
                {//copy-paste creates too many layers, we don't need that many calls to the service

                    if (outFields2.Count > 0 || outFields.Count > 0)
                    {
                        emfLayer.ProcessVisibilityChanges(outFields2, outFields);
                    }
                }
            }
            finally
            {
                // Resubscribes even when reading or notifying throws, so visibility tracking does
                // not stop after one failure.
                SubscribeUnsubscribeFromStatusTableChanges(true);
            }
        }
        #endregion
    }
}
