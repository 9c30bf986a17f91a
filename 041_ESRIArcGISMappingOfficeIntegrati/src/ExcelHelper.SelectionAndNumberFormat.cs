/*
 * Picks a default Excel range from the user's current selection and guesses a number format for a
 * column of cells. GetDefaultRange collects the workbook's tables, pivot tables and named ranges
 * and sorts them by name. It then returns, in order of preference: the pivot table a multi-cell
 * selection overlaps, a custom cell range built from that selection if it holds values, or the
 * first table, named range or pivot table that intersects the selection.
 * DoesRangeIntersectWithSelection and EnumerateSelectedCells both intersect each area of the
 * selection with a range's rows. GetExcelFormatFromColumn returns a column's explicit format, or
 * infers one from a sample of up to ten cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Mapping.EUEI;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using Excel = Microsoft.Office.Interop.Excel;

    public static partial class ExcelHelper
    {
        private static Object _creatEsriWorksheetLock = new Object();

        /// <summary>
        /// Returns null when the add-in, its application or its selection is missing, or when the
        /// selection is not a cell range.
        /// </summary>
        internal static IRange GetDefaultRange(RCWContainer<Microsoft.Office.Interop.Excel.Workbook> bookContainer)
        {
            if (Globals.ThisAddIn == null || Globals.ThisAddIn.Application == null || Globals.ThisAddIn.Application.Selection == null)
                return null;

            Excel.Range selection = null;
            try
            {
                // Any exception while reading the selection is treated the same as a non-range
                // selection, and null is returned.
                selection = Globals.ThisAddIn.Application.Selection as Excel.Range;
            }
            catch (Exception)
            {
                selection = null;
            }

            if (selection == null)
                return null;

            #region Create a list of all IRanges and sort them by name

            List<IRange> allIRanges = new List<IRange>();
            GetTables(bookContainer, allIRanges);
            GetPivotTables(bookContainer, allIRanges, true);
            GetNamedRanges(bookContainer, allIRanges, true);

            List<IRange> sortedIRanges = new List<IRange>();
            // Sorting by name makes the first match within each range type the alphabetically
            // first one.
            foreach (IRange iRange in allIRanges.OrderBy(x => x.Name))
            {
                sortedIRanges.Add(iRange);
            }

            #endregion

            int columnsCount = selection.Columns.Count;
            int rowsCount = selection.Rows.Count;
            // Only selections of at least two rows and two columns can become a pivot match or a
            // custom range. A single cell or a single row skips straight to the lookup below.
            if (columnsCount >= 2 && rowsCount >= 2)
            {
                Excel.PivotTable pivotTable = IntersectsPivotTable(selection);
                if(pivotTable != null)
                {
                    string pivotTableName = PivotTableDisplayName(pivotTable);
                    // Matches on display name among pivot tables only, so this yields null when no
                    // listed pivot table has that name.
                    return sortedIRanges.Cast<IExcelRange>().
                                       Where(range => range.Type == RangeType.PivotTable).
                                       Where(range => pivotTableName == range.DisplayName).FirstOrDefault();
                }
                else
                {
                    // A selection at least as wide or as tall as the sheet's used range is clipped
                    // to it. For example, selecting whole columns counts only the populated area.
                    if ((selection.Worksheet != null &&
                            (selection.Worksheet.UsedRange.Columns.Count <= selection.Columns.Count)) ||
                             (selection.Worksheet.UsedRange.Rows.Count <= selection.Rows.Count))
                    {
                        selection = Intersect(selection.Worksheet.UsedRange, selection);
                    }

                    if (selection != null)
                    {
                        // CountA counts non-empty cells, so an all-blank selection falls through
                        // to the lookup instead of becoming a custom range.
                        int valuesCount = (int)Globals.ThisAddIn.Application.WorksheetFunction.CountA(selection.Cells);
                        if (valuesCount > 0)
                        {
                            return new ExcelCellRange(selection, false)
                                       {Name = Resources.Strings.SelectCellRangeCustomSelectionName};
                        }
                    }
                }
            }

            // Sets the precedence tables, then named ranges, then pivot tables. Pivot tables come
            // from the unsorted list, so they keep the order in which they were gathered.
            List<IRange> possibleMatchesInOrder = new List<IRange>();
            AddRangeType(possibleMatchesInOrder, RangeType.Table, sortedIRanges);
            AddRangeType(possibleMatchesInOrder, RangeType.NamedRange, sortedIRanges);
            AddRangeType(possibleMatchesInOrder, RangeType.PivotTable, allIRanges);
            foreach (IRange range in possibleMatchesInOrder)
            {
                IExcelRange r = range as IExcelRange;
                if (r != null)
                {
                    // A range that intersects the selection but has more rows than
                    // ROWCOUNT_WARNING is skipped, and the next candidate is tried.
                    if (DoesRangeIntersectWithSelection(r) &&
                        r.Rows.Count <= ROWCOUNT_WARNING)
                    {
                        return range;
                    }
                }
            }

            return null;
        }

        private static void AddRangeType(List<IRange> list, RangeType type, List<IRange> allRanges)
        {
            foreach (IRange range in allRanges)
            {
                if (range.Type == type)
                { 
                    list.Add(range);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one area of a possibly multi-area selection overlaps r1's rows.
        /// An Intersect call that throws counts as no overlap.
        /// </summary>
        private static bool DoesRangeIntersectWithSelection(IExcelRange r1)
        {
            if (r1 != null && r1.Rows != null)
            {
                foreach (Microsoft.Office.Interop.Excel.Range areaInSelection in Globals.ThisAddIn.Application.Selection.Areas)
                {
                    Excel.Range result = null;
                    try
                    {
                        result = Globals.ThisAddIn.Application.Intersect(areaInSelection, r1.Rows);
                    }
                    catch { }
                    if (result != null)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Lazily yields the overlap of each selection area with r1's rows and omits areas that do
        /// not overlap. The sequence always ends with a null element, even when r1 is null, so
        /// callers must stop at or skip that null.
        /// </summary>
        internal static IEnumerable<Excel.Range> EnumerateSelectedCells(IExcelRange r1)
        {
            if (r1 != null && r1.Rows != null)
            {
                foreach (Microsoft.Office.Interop.Excel.Range areaInSelection in Globals.ThisAddIn.Application.Selection.Areas)
                {
                    Excel.Range result = null;
                    try
                    {
                        result = Globals.ThisAddIn.Application.Intersect(areaInSelection, r1.Rows);
                    }
                    catch { }
                    if (result != null)
                        yield return result;
                }
            }
            yield return null;
        }

        /// <summary>
        /// Reads the range's first column, and startRowIndex is a 1-based row within the range.
        /// </summary>
        internal static string GetExcelFormatFromColumn(Excel.Range range, int startRowIndex)
        {
            if (range == null)
                return null;

            string format = null;
            string formatLocal = null;
            if (range.EntireColumn != null)
            {
                format = range.EntireColumn.NumberFormat as string;
                formatLocal = range.EntireColumn.NumberFormatLocal as string;
                // An explicit column format other than "General" wins outright, and its local form
                // is returned.
                if (!String.IsNullOrEmpty(format) &&
                     format != "General")
                    return formatLocal;
            }

            // Gather information from the next N records
            int nextRecords = 10;
            // With startRowIndex 2, rows 2 through 11 are sampled, capped by the range's row
            // count.
            int lastRow = startRowIndex - 1 + nextRecords;
            int maxRow = Math.Min(lastRow, range.Rows.Count);
            Dictionary<string, int> formatCounts = new Dictionary<string, int>();
            Dictionary<string, string> formatEnUsToLocal = new Dictionary<string, string>();
            int decimalCount = 0;
            int maxDecimals = 0;
            for (int i = startRowIndex; i <= maxRow; i++)
            {
                Excel.Range cell = range.Cells[i, 1];
                if (cell == null)
                    continue;

                // Track number formatting
                format = cell.NumberFormat as string;
                if (!String.IsNullOrEmpty(format))
                {
                    if (formatCounts.ContainsKey(format))
                        formatCounts[format]++;
                    else
                        formatCounts.Add(format, 1);
                    // Keeps the local form from the first cell seen with each format string.
                    if (!formatEnUsToLocal.ContainsKey(format))
                        formatEnUsToLocal.Add(format, cell.NumberFormatLocal as string);
                }

                // Track decimals
                decimal? value = DataTypeHelper.GetValueAsDecimal(cell.Value);
                if (value.HasValue)
                {
                    // The scale of a decimal sits in byte 2 of its flags element on a
                    // little-endian machine, so 3.25 gives 2 decimals.
                    int[] bits = Decimal.GetBits(value.Value);
                    byte[] bytes = BitConverter.GetBytes(bits[3]);
                    int decimals = bytes[2];
                    if (decimals > 0)
                    {
                        decimalCount++;
                        maxDecimals = Math.Max(maxDecimals, decimals);
                    }
                }
            }

            // Figure out if we should return the most common format or we
            // should create a new format
            string higherKey = null;
            int higherOcurrences = 0;
            foreach (var kvp in formatCounts)
            {
                // The strict comparison means a tie keeps whichever format the dictionary
                // enumerates first.
                if (higherOcurrences < kvp.Value)
                {
                    higherKey = kvp.Key;
                    higherOcurrences = kvp.Value;
                }
            }
            // Reached only when every sampled cell with a format used "General".
            if (higherKey == "General" &&
                 formatCounts.Count == 1)
            {
                // Check if this should be a decimal. Half the fields need to
                // be decimal to guess it as a decimal.
                if (decimalCount >= (maxRow - startRowIndex + 1) / 2)
                {
                    // We are going to guess this is a decimal
                    // Generate format string with the number of decimals we found
                    format = "#,##0.";
                    // With 10 sampled rows, 5 or more cells with decimals are needed, and a
                    // maximum of 2 decimals yields "#,##0.00". With one sampled row the threshold
                    // is 0, so a whole number yields "#,##0.".
                    for (int i = 0; i < maxDecimals; i++)
                    {
                        format += "0";
                    }
                    higherKey = format;
                }
            }
            else if (higherKey != null)
            {
                // Reached whenever a most common format exists and is not a lone "General", and the
                // local form of that format is returned. If every sampled cell had a null or empty
                // format, no lookup is made and null is returned.
                higherKey = formatEnUsToLocal[higherKey];
            }

            // A lone "General" that fails the decimal test is returned as "General", and a
            // generated decimal format is returned as built. Neither is converted to its local
            // form.
            return higherKey;
        }
    }
}
