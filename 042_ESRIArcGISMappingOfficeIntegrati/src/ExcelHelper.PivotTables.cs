/*
 * Supplies Excel interop helpers for the add-in: removing named ranges and their columns, slicing
 * ranges by rows, splitting "sheet!address" strings, checking column names, adding worksheets,
 * building pivot tables, finding numeric columns, reading pivot values and tagging sheets with an
 * id property. AddPivotTable turns screen updating off, then AddPivotTableInternal adds a new
 * sheet, runs PivotTableWizard on the source sheet and sets captions, row fields and data fields.
 * The previously active sheet is restored at the end. Many helpers swallow exceptions and return
 * null, false or partial results instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static partial class ExcelHelper
    {
        /// <summary>
        /// Any exception, such as a name that does not refer to a range, is swallowed and nothing
        /// further happens.
        /// </summary>
        public static void DeleteNamedRange(Excel.Name namedRange, bool deleteUnderlayingRange = false)
        {
            try
            { 
                if (namedRange == null)
                    return;

                // The range is captured before the name is deleted, because the deleted name can
                // no longer supply it.
                Excel.Range range = namedRange.RefersToRange;
                namedRange.Delete();
                if (deleteUnderlayingRange)
                    DeleteConsecutiveColumns(range);
            }
            catch { }
        }

        /// <summary>
        /// Deletes whole worksheet columns, as many as the range is wide, starting at its first
        /// column and shifting the remaining cells left. For example, C5:E10 removes columns C
        /// through E entirely.
        /// </summary>
        private static void DeleteConsecutiveColumns(Excel.Range range)
        {
            if (range == null)
                return;

            // Passing Missing for the row count keeps every row of EntireColumn, so only the width
            // changes.
            Excel.Range columnRange = ((Excel.Range)range.Cells[1, 1].EntireColumn).Resize[System.Type.Missing, range.Columns.Count];
            if (columnRange != null)
                columnRange.Delete(XlDeleteShiftDirection.xlShiftToLeft);
        }
 

        /// <summary>
        /// Returns numberOfRows rows of the range starting at the 0-based startRowIndex, at full
        /// width, clamped to the last row. Invalid arguments give null.
        /// </summary>
        internal static Excel.Range GetSubRange(Excel.Range range, int numberOfRows, int startRowIndex = 0)
        {
            if (range == null || startRowIndex > range.Rows.Count - 1 || startRowIndex < 0 || numberOfRows < 1)
                return null;

            try
            {
                Excel.Range start, end;

                start = range.Worksheet.Cells[range.Row + startRowIndex, range.Column] as Excel.Range;
                // r is the 0-based index of the last row. For a 10-row range B2:D11 with
                // startRowIndex 8 and numberOfRows 5, 13 > 10 clamps r to 9, giving B10:D11. With
                // startRowIndex 2 and numberOfRows 3, r is 4, giving B4:D6.
                int r = startRowIndex + numberOfRows > range.Rows.Count ? range.Rows.Count - 1 : startRowIndex + numberOfRows - 1;

                end = range.Worksheet.Cells[range.Row + r, range.Column + range.Columns.Count - 1] as Excel.Range;
                return range.Worksheet.Range[start, end];
            }
            catch { }

            // If building the sub-range throws, the whole input range is returned rather than
            // null.
            return range;
        }

        /// <summary>
        /// With no active workbook, worksheet stays null and address stays empty. Without a '!'
        /// separator the whole string is the address on the active sheet.
        /// </summary>
        internal static void GetWorksheetFromAddress(string rangeAddress, out Excel.Worksheet worksheet, out string address)
        {
            worksheet = null;
            address = "";
            var book = Globals.ThisAddIn.Application.ActiveWorkbook;
            if (book != null)
            {
                String sheetName = "";
                var arr = rangeAddress.Split("!".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if(arr != null)
                {
                    if( arr.Length == 1 )
                    {
                        address = rangeAddress;
                        worksheet = Globals.ThisAddIn.Application.ActiveSheet as Excel.Worksheet;
                        return;
                    }
                    else
                    {
                        sheetName = arr[0];
                        address = arr[1];
                        // Quotes and commas are trimmed, so "'My Sheet'!A1:B2" yields sheet "My
                        // Sheet" and address "A1:B2". An unknown sheet leaves worksheet null.
                        sheetName = sheetName.Trim(",'".ToCharArray());
                        try
                        {
                            worksheet = book.Sheets[sheetName] as Excel.Worksheet;
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// The name comparison is exact and case-sensitive. A null table gives false.
        /// </summary>
        internal static bool ColumnExists(Microsoft.Office.Interop.Excel.ListObject lo, string columnName)
        {
            if (lo == null)
                return false;

            foreach (ListColumn iter in lo.ListColumns)
            {
                if (iter.Name == columnName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Matches on Alias, not Name, unlike the ListObject overload.
        /// </summary>
        internal static bool ColumnExists(IEnumerable<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column> columns, string columnName)
        {
            if (columns == null)
                return false;

            foreach (var iter in columns)
            {
                if (iter.Alias == columnName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// On failure null is returned, unless only the rename throws. In that case the new sheet
        /// is still returned under its default name.
        /// </summary>
        public static Excel.Worksheet AddNewWorksheet(RCWContainer<Workbook> bookContainer, String sheetName, bool bInsertAtEnd = true)
        {
            Excel.Worksheet sheet = null;
            try
            {
                var book = bookContainer.Obj;
                // When appending, the last worksheet is passed as After. Otherwise Missing leaves
                // placement to Excel, which inserts before the active sheet.
                object after = bInsertAtEnd ? book.Worksheets[book.Worksheets.Count] : System.Reflection.Missing.Value;
                sheet = book.Worksheets.Add(System.Reflection.Missing.Value, after, System.Reflection.Missing.Value, System.Reflection.Missing.Value) as Excel.Worksheet;
                sheet.Name = sheetName;
            }
            catch (Exception) { }
            return sheet;
        }

        /// <summary>
        /// Unlike most helpers here, exceptions from AddPivotTableInternal are not caught and reach
        /// the caller.
        /// </summary>
        internal static Excel.PivotTable AddPivotTable(RCWContainer<Workbook> bookContainer, IExcelRange range, IEnumerable<Column> columns)
        {
            // Screen updating is re-enabled whether AddPivotTableInternal returns normally or
            // throws.
            EnableDisableScreenUpdating(false);
            try
            {
                Excel.PivotTable pivotTable = AddPivotTableInternal(bookContainer, range, columns);
                return pivotTable;
            }
            finally
            {
                EnableDisableScreenUpdating(true);
            }
        }

        private static Excel.PivotTable AddPivotTableInternal(RCWContainer<Workbook> bookContainer, IExcelRange range, IEnumerable<Column> columns)
        {
            // Adding a worksheet activates it, so the current sheet is saved to be reactivated
            // after the pivot table is built.
            var activeSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet as Excel.Worksheet;

            Excel.PivotTable pvtTable = null;
            using( var worksheetContainer = Utility.GetExcelWorksheet(bookContainer, range.EsriSheetId))
            {
                // One generated name serves as both the new sheet's name and the pivot table's
                // name. The empty sheet's UsedRange places the table at its top-left cell.
                string pivotTableName = GetNextAvailablePivotTableName(bookContainer);
                var pivotTableSheet = AddNewWorksheet(bookContainer, pivotTableName, true);
                if (pivotTableSheet != null)
                {             
                    if (range.Type == RangeType.NamedRange)
                        pvtTable = worksheetContainer.Obj.PivotTableWizard(Excel.XlPivotTableSourceType.xlDatabase, range.Name,
                                                                    pivotTableSheet.UsedRange, pivotTableName, System.Type.Missing,
                                                                    System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                                    System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                                    System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                                    System.Type.Missing, System.Type.Missing) as Excel.PivotTable;
                    else if (range.Type == RangeType.ArcGis || range.Type == RangeType.Temporary)
                    {
                        // When the source rows overlap an existing pivot table, no table is
                        // created. The new sheet has already been added and stays.
                        if (IntersectsPivotTable(((ExcelRangeBase)range).Rows) == null)
                        {
                            pvtTable = worksheetContainer.Obj.PivotTableWizard(Excel.XlPivotTableSourceType.xlDatabase, range.Rows.Address[System.Type.Missing, System.Type.Missing, Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing],
                                                                        pivotTableSheet.UsedRange, pivotTableName, System.Type.Missing,
                                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                                        System.Type.Missing, System.Type.Missing) as Excel.PivotTable;
                        }
                    }
                }
                if (pvtTable != null)
                {
                    // Captions are mapped by position: range column i (0-based) renames pivot
                    // field i + 1 (1-based). This relies on the field order matching the column
                    // order.
                    if (range.Type == RangeType.Temporary || range.Type == RangeType.ArcGis)
                    {
                        for (int i = 0; i < range.Columns.Count; i++)
                        {
                            var column = range.Columns[i];
                            Microsoft.Office.Interop.Excel.PivotField pivotField = pvtTable.PivotFields(i + 1) as Microsoft.Office.Interop.Excel.PivotField;
                            if (pivotField != null)
                                pivotField.Caption = column.Name;
                        }
                    }

                    // Each requested column becomes a row field, looked up by Name. Names the
                    // pivot table lacks are skipped silently.
                    foreach (var column in columns)
                    {
                        try
                        {
                            pvtTable.PivotFields(column.Name).Orientation = Excel.XlPivotFieldOrientation.xlRowField;
                        }
                        catch (Exception) { }
                    }

                    //Add columns
                    int nAddedCols = 0;
                    // A column is left out of the data fields only when both its Name and Id match
                    // a row column. Aggregation types other than Sum, Average and Count keep
                    // Excel's default function.
                    foreach (var column in range.Columns)
                    {
                        if (!columns.Any(x => x.Name == column.Name && x.Id == column.Id) && column.HasAggregation)
                        {
                            try
                            {
                                Excel.PivotField dataField = pvtTable.PivotFields(column.Name) as Excel.PivotField;
                                dataField.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                                if (column.AggregationType == AggregationOperation.Sum)
                                    dataField.Function = Excel.XlConsolidationFunction.xlSum;
                                if (column.AggregationType == AggregationOperation.Average)
                                    dataField.Function = Excel.XlConsolidationFunction.xlAverage;
                                if (column.AggregationType == AggregationOperation.Count)
                                    dataField.Function = Excel.XlConsolidationFunction.xlCount;
                                nAddedCols++;
                            }
                            catch (Exception) { }
                        }
                    }
                    // With two or more data fields, Excel groups them under a "Data" pseudo-field.
                    // Turning it into a column field gives each aggregate its own column instead
                    // of stacking them in rows.
                    if (nAddedCols > 1)
                    {
                        try
                        {
                            Excel.PivotField field = pvtTable.PivotFields("Data") as Excel.PivotField;
                            field.Orientation = Excel.XlPivotFieldOrientation.xlColumnField;
                        }
                        catch (Exception) { }
                    }
                }

                if (activeSheet != null)
                    activeSheet.Activate();
            }

            return pvtTable;
        }

        /// <summary>
        /// Get numeric columns in excel range
        /// </summary>
        /// <param name="range">Input Range</param>
        internal static List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column> FindNumericColumns(IExcelRange range)
        {
            List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column> columns = new List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Column>();
            var function = (Globals.ThisAddIn.Application.WorksheetFunction as Microsoft.Office.Interop.Excel.WorksheetFunction);
            // This is the worksheet column number of the first data column. Column indexes are
            // converted to positions relative to it.
            int index = range.Rows.Column;
            foreach (var column in range.Columns)
            {
                try
                {
                    // The Excel.Range.Column property is 1-based
                    int columnNumber = (column.Index - index + 1);
                    // WorksheetFunction.Average throws when a column has no numeric values, so
                    // such columns are skipped. Any column with at least one number is kept. For
                    // example, with rows starting at column C (3), a column with Index 5 maps to
                    // position 3.
                    double average = function.Average(range.Rows.Columns[columnNumber]);
                    columns.Add(column);
                }
                catch (Exception) { }
            }
            return columns;
        }

        /// <summary>
        /// Gets the value from pivot table
        /// </summary>
        /// <param name="pivotTable">Pivot Table</param>
        /// <param name="dataname">Value column name</param>
        /// <param name="lookupColumnName">Join Column name</param>
        /// <param name="val1">Value of join column</param>
        /// <param name="lookupColumnName2">Second join column</param>
        /// <param name="val2">Second join column value</param>
        /// <param name="value">Output value</param>
        internal static bool GetPivotData(Excel.PivotTable pivotTable, string dataname, string lookupColumnName, string val1, string lookupColumnName2, string val2, out double value)
        {
            bool success = false;
            // The second lookup pair is used only when lookupColumnName2 is non-null. Otherwise
            // only the first pair filters the value.
            if (lookupColumnName2 != null)
            {
                Excel.Range range = pivotTable.GetPivotData(dataname, lookupColumnName, val1, lookupColumnName2, val2);
                value = Convert.ToDouble(range.Cells.Value);
                success = true;
            }
            else
            {
                Excel.Range range = pivotTable.GetPivotData(dataname, lookupColumnName, val1);
                value = Convert.ToDouble(range.Cells.Value);
                success = true;
            }
            return success;
        }

        /// <summary>
        /// Returns the first custom property named exactly "ESRI_SHEET_ID". If none exists and
        /// setUniqueKeyIfNotPresent is true, a new GUID in "N" format (32 hex digits without
        /// hyphens) is stored and returned.
        /// </summary>
        public static string GetEsriSheetId(Excel.Worksheet sheet, bool setUniqueKeyIfNotPresent = false)
        {
            try
            {
                if (sheet == null || sheet.CustomProperties == null)
                    return null;

                foreach (Excel.CustomProperty prop in sheet.CustomProperties)
                {
                    if (String.Equals(prop.Name, "ESRI_SHEET_ID"))
                        return prop.Value;
                }

                if (setUniqueKeyIfNotPresent)
                {
                    string val = Guid.NewGuid().ToString("N");
                    sheet.CustomProperties.Add("ESRI_SHEET_ID", val);
                    return val;
                }
            }
            catch { }

            // Reached when the property is absent and no key is requested, or when any interop
            // call throws.
            return null;
        }
    }
}
