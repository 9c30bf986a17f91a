/*
 * Collects Excel interop helpers for a partial static class: slicing a range by rows, turning a
 * "Sheet!A1" address into a worksheet and local address, looking up columns, adding worksheets,
 * building pivot tables, spotting numeric columns, reading pivot values and reading or creating
 * sheet and workbook id properties. AddPivotTable turns screen updating off around
 * AddPivotTableInternal. That method names and adds a result sheet, runs PivotTableWizard, sets
 * captions, row fields and data fields, then reactivates the sheet that was active before. Most
 * helpers swallow COM exceptions and return null, false or a partial result instead of throwing.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public static partial class ExcelHelper
    {
        /// <summary>
        /// Deletes every worksheet column that the range spans and shifts cells left, so a range
        /// C5:E10 removes the whole of columns C through E.
        /// </summary>
        static void DeleteConsecutiveColumns(Range range)
        {
            if (range == null)
              return;

            // Resize with a missing row count keeps the full column height and widens it to the
            // range's column count.
            var entireColumn = ((Range) range.Cells[1, 1].EntireColumn).Resize[Type.Missing, range.Columns.Count];
            if (entireColumn != null) entireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);
        }

        /// <summary>
        /// startRowIndex is zero-based and relative to the range's first row; the result is clipped
        /// at the range's last row. For A2:C11 (10 rows), startRowIndex 8 and numberOfRows 5 give
        /// 8+5=13 &gt; 10, so bottomRowIndex is 9 and the result is A10:C11.
        /// </summary>
        internal static Range GetSubRange(Range range, int numberOfRows, int startRowIndex = 0)
        {
            // Out-of-range start indexes and row counts below one return null rather than an empty
            // range.
            if (range == null || startRowIndex > (range.Rows.Count - 1) || startRowIndex < 0 || numberOfRows < 1)
                return null;

            try
            {
                var topLeftCell = (Range) range.Worksheet.Cells[range.Row + startRowIndex, range.Column];
                var bottomRowIndex = (startRowIndex + (numberOfRows)) > range.Rows.Count
                                               ? range.Rows.Count - 1
                                               : (startRowIndex + (numberOfRows)) -1;
                var bottomRightCell = (Range)range.Worksheet.Cells[range.Row + bottomRowIndex, range.Column + range.Columns.Count - 1];
                return range.Worksheet.Range[topLeftCell, bottomRightCell];
            }
            catch
            {
            }

            // When a COM call fails, the whole input range is returned, not null.
            return range;
        }

        /// <summary>
        /// Splits on '!'. Without one, the whole string is the address on the active sheet. With
        /// one, "'My Sheet'!A1:B2" gives sheet "My Sheet" and address "A1:B2".
        /// </summary>
        internal static void GetWorksheetFromAddress(string rangeAddress, out Worksheet worksheet,
                                                   out string address)
        {
            worksheet = null;
            address = "";

            Workbook wb = Globals.ThisAddIn.Application.ActiveWorkbook;
            // With no active workbook, worksheet stays null and address stays empty.
            if (wb == null) return;

            string sheetName = "";
            string[] splitAddress = rangeAddress.Split(("!".ToCharArray()),StringSplitOptions.RemoveEmptyEntries);
            if (splitAddress != null)
            {
                if (splitAddress.Length == 1)
                {
                    address = rangeAddress;
                    worksheet = Globals.ThisAddIn.Application.ActiveSheet;
                }
                else
                {
                    sheetName = splitAddress[0];
                    address = splitAddress[1];

                    // Strips the quotes Excel puts around sheet names that contain spaces, and any
                    // commas.
                    sheetName = sheetName.Trim(',', '\'');

                    try
                    {
                        // If no sheet has that name, worksheet stays null while address is still
                        // filled in, so callers must check worksheet.
                        worksheet = wb.Sheets[sheetName] as Worksheet;
                    }
                    catch
                    {
                    }
                }
            }
        }

        internal static bool ColumnExists(ListObject lo, string columnName)
        {
            if (lo == null)
                return false;

            foreach (ListColumn lc in lo.ListColumns)
            {
                // Exact, case-sensitive match on the list column header.
                if (lc.Name == columnName)
                    return true;
            }
            return false;
        }

        internal static bool ColumnExists(IEnumerable<Column> columns, string columnName)
        {
            if (columns == null)
                return false;

            foreach (var column in columns)
            {
                // Matches against Alias, not Name, unlike the pivot code below, which looks fields
                // up by Name.
                if (column.Alias == columnName)
                    return true;
            }
            return false;
        }

        public static Worksheet AddNewWorksheet(RCWContainer<Workbook> bookContainer, string sheetName, bool bInsertAtEnd = true)
        {
            Worksheet worksheet = null;
            try
            {
                Workbook workbook = bookContainer.Obj;
                // With bInsertAtEnd the sheet goes after the last worksheet. Otherwise Excel's
                // default applies, which places it before the active sheet.
                object lastWorksheet = bInsertAtEnd ? workbook.Worksheets[workbook.Worksheets.Count] : Type.Missing;
                worksheet = workbook.Worksheets.Add(Type.Missing, lastWorksheet, Type.Missing, Type.Missing) as Worksheet;
                // If renaming fails, for example because of a duplicate name, the exception is
                // swallowed and the sheet is still returned under its default name.
                worksheet.Name = sheetName;
            }
            catch (Exception)
            {
            }

            // Null only when the Add call itself failed.
            return worksheet;
        }

        internal static PivotTable AddPivotTable(RCWContainer<Workbook> bookContainer, IExcelRange range, IEnumerable<Column> columns)
        {
            // Screen updating is switched off while the pivot table is built and restored
            // afterwards, even when the inner call throws.
            EnableDisableScreenUpdating(false);
            try
            {
                var pivotTable = AddPivotTableInternal(bookContainer, range, columns);
                return pivotTable;
            }
            finally
            {
                EnableDisableScreenUpdating(true);
            }
        }

        private static PivotTable AddPivotTableInternal(RCWContainer<Workbook> bookContainer, IExcelRange range, IEnumerable<Column> columns)
        {
            // Captured first because adding the result sheet makes it active; it is reactivated at
            // the end.
            Worksheet activeSheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet as Worksheet;
            PivotTable pivotTable = null;
            using (var sourceWorksheet = Utility.GetExcelWorksheet(bookContainer, range.EsriSheetId))
            {
                // The same name is used for both the new sheet and the pivot table.
                string pivotTableName = GetNextAvailablePivotTableName(bookContainer);
                Worksheet resultWorksheet = AddNewWorksheet(bookContainer, pivotTableName);
                if (resultWorksheet != null)
                {
                    if (range.Type == RangeType.Table)
                    {
                        // A table source is passed by its name. On the new, empty sheet, UsedRange
                        // is A1, so the pivot starts there.
                        pivotTable = sourceWorksheet.Obj.PivotTableWizard(Microsoft.Office.Interop.Excel.XlPivotTableSourceType.xlDatabase, range.Name, resultWorksheet.UsedRange, pivotTableName, Type.Missing,
                                                      Type.Missing,
                                                      Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                      Type.Missing,
                                                      Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    }
                    else if (range.Type == RangeType.CellRange || range.Type == RangeType.NamedRange)
                    {
                        // Cell and named ranges are used only when their rows do not overlap an
                        // existing pivot table; otherwise pivotTable stays null and nothing more
                        // is configured.
                        if (IntersectsPivotTable(((ExcelRangeBase)range).Rows) == null)
                        {
                            pivotTable = sourceWorksheet.Obj.PivotTableWizard(Microsoft.Office.Interop.Excel.XlPivotTableSourceType.xlDatabase, range.Rows.Address[Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing], resultWorksheet.UsedRange,
                                                          pivotTableName, Type.Missing, Type.Missing,
                                                          Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                          Type.Missing,
                                                          Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        }
                    }
                }

                if (pivotTable != null)
                {
                    // set the captions for the entire column range
                    if (range.Type == RangeType.CellRange || range.Type == RangeType.NamedRange)
                    {
                        // Captions are set by position (field i+1), so this relies on the pivot
                        // fields being in the same order as range.Columns.
                        for (int i = 0; i < range.Columns.Count; i++)
                        {
                            Column column = range.Columns[i];
                            var columnpivotField = pivotTable.PivotFields(i + 1) as PivotField;
                            if (columnpivotField != null) columnpivotField.Caption = column.Name;
                        }
                    }
                    // Each requested column becomes a row field by name. A name with no matching
                    // field throws, and that column is skipped.
                    foreach (var column in columns)
                    {
                        try
                        {
                            var pivotField = pivotTable.PivotFields(column.Name) as PivotField;

                            pivotField.Orientation = XlPivotFieldOrientation.xlRowField;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    int count = 0;
                    foreach (var column in range.Columns)
                    {
                        // A column is a candidate for a data field only if no requested grouping
                        // column has both the same Name and Id.
                        if (columns.Any(x => x.Name == column.Name
                            && x.Id == column.Id) == false)
                        {
                            if (column.HasAggregation)
                            {
                                try
                                {
                                    var pivotField = pivotTable.PivotFields(column.Name) as PivotField;
                                    pivotField.Orientation = XlPivotFieldOrientation.xlDataField;
                                    // Aggregation types other than Sum, Average and Count keep
                                    // Excel's default data-field function.
                                    if (column.AggregationType == AggregationOperation.Sum)
                                    {
                                        pivotField.Function = XlConsolidationFunction.xlSum;
                                    }
                                    if (column.AggregationType == AggregationOperation.Average)
                                    {
                                        pivotField.Function = XlConsolidationFunction.xlAverage;
                                    }
                                    if (column.AggregationType == AggregationOperation.Count)
                                    {
                                        pivotField.Function = XlConsolidationFunction.xlCount;
                                    }

                                    // Counts only the data fields that were added successfully.
                                    count++;
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    // With two or more data fields Excel adds a "Data" pseudo-field. Moving it to
                    // columns shows the aggregates side by side instead of stacked in rows.
                    if (count > 1)
                    {
                        try
                        {
                            var pivotField = pivotTable.PivotFields("Data") as PivotField;

                            pivotField.Orientation = XlPivotFieldOrientation.xlColumnField;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (activeSheet != null)
                {
                    activeSheet.Activate();
                }
            }

            return pivotTable;
        }

        /// <summary>
        /// A column counts as numeric if WorksheetFunction.Average succeeds on it. Average raises
        /// an error when there are no numeric values, and such a column is skipped.
        /// </summary>
        internal static List<Column> FindNumericColumns(IExcelRange range)
        {
            var numericColumns = new List<Column>();
            var func = Globals.ThisAddIn.Application.WorksheetFunction;
            int firstCol = range.Rows.Column;
            foreach (Column column in range.Columns)
            {
                try
                {
                    // Treats column.Index as a worksheet column number and turns it into a 1-based
                    // offset within the range. If the range starts at column C (3) and Index is 5,
                    // then 5-2=3, the range's third column.
                    int colIndex = column.Index - (firstCol -1 );
                    // The result is discarded; only whether the call throws matters.
                    double test = func.Average(range.Rows.Columns[colIndex, Type.Missing]);
                    numericColumns.Add(column);
                }
                catch (Exception)
                {
                }
            }
            return numericColumns;
        }

        /// <summary>
        /// Uses one field/item pair when lookupColumnName2 is null and two pairs otherwise. The
        /// method returns true on every path that returns; any lookup error propagates to the
        /// caller.
        /// </summary>
        internal static bool GetPivotData(PivotTable pivotTable,
                                        string dataname, string lookupColumnName, string val1, string lookupColumnName2, string val2, out double value)
        {
            bool foundRow = false;
            if (lookupColumnName2 != null)
            {
                var pivotData = pivotTable.GetPivotData(dataname, lookupColumnName, val1, lookupColumnName2,
                                                        val2);
                // Converts the referenced cell's value to a double.
                value = Convert.ToDouble(pivotData.Cells.Value);
                foundRow = true;
            }
            else
            {
                var pivotData = pivotTable.GetPivotData(dataname, lookupColumnName, val1);
                value = Convert.ToDouble(pivotData.Cells.Value);
                foundRow = true;
            }
            return foundRow;
        }

        /// <summary>
        /// Reads the worksheet custom property ESRI_SHEET_ID. If it is missing and
        /// setUniqueKeyIfNotPresent is true, a new id is stored and returned. Any COM error gives
        /// null.
        /// </summary>
        public static string GetEsriSheetId(Worksheet sheet, bool setUniqueKeyIfNotPresent = false)
        {
            try
            {
                if (sheet == null || sheet.CustomProperties == null)
                    return null;

                foreach (CustomProperty customProperty in sheet.CustomProperties)
                {
                    if (string.Equals(customProperty.Name, "ESRI_SHEET_ID"))
                    {
                        return customProperty.Value;
                    }
                }

                if (setUniqueKeyIfNotPresent)
                {
                    // The "N" format is 32 hex digits with no hyphens.
                    var esriSheetId = Guid.NewGuid().ToString("N");
                    sheet.CustomProperties.Add("ESRI_SHEET_ID", esriSheetId);
                    return esriSheetId;
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Reads the ESRI_WORKBOOK_ID document property through GetDocumentProperty and returns it
        /// as a string. Returns null when the workbook or property is missing or an error is
        /// raised.
        /// </summary>
        public static string GetEsriWorkbookId(Workbook workbook)
        {
            try
            {
                if (workbook != null && 
                    workbook.CustomDocumentProperties != null)
                {
                    var esriWorkbookId = GetDocumentProperty(workbook, "ESRI_WORKBOOK_ID");
                    if (esriWorkbookId != null)
                        return esriWorkbookId.ToString();
                }
            }
            catch
            {
            }
            return null;
        }
    }
}
