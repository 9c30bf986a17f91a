using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Resources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Various helper methods around Excel functionality
    /// </summary>
    static public partial class ExcelHelper
    {
        #region Public static methods

        /// <summary>
        /// Binds to the Totals row of the table and returns the value as object.
        /// Simplifies the code needed to get the cell and value.
        /// False or null on failure
        /// </summary>
        public static object GetTotalRowCellValue(Microsoft.Office.Interop.Excel.ListObject table, string columnName)
        {
            // Any exception, for instance from an unknown column name, lands in the catch and
            // yields null, while the checked failures below yield false, so callers must handle
            // both.
            try
            {
                if (table == null || table.DataBodyRange == null)
                    return false;

                var columnToSum = table.ListColumns.get_Item(columnName);
                if (columnToSum == null)
                   return false;

                // The totals cell sits in the same table column as the named list column, so the
                // column's Index within the table picks it.
                Microsoft.Office.Interop.Excel.Range cellContainingTotal = table.TotalsRowRange.Cells.Item[Type.Missing, columnToSum.Index];
                if (cellContainingTotal == null)
                    return false;

                return cellContainingTotal.Value;
            }
            catch
            {
                // Do nothing
            }

            return null;
        }

        /// <summary>
        /// Same as GetTotalRowCellValue, but cast to a double
        /// </summary>
        /// <returns>-1 on failure; otherwise, the value of the cell value as a double</returns>
        public static double GetTotalRowCellValueAsDouble(Microsoft.Office.Interop.Excel.ListObject table, string columnName)
        {
            // Only a boxed double counts; false, null, text or an empty totals cell all come back
            // as -1.
            var o = GetTotalRowCellValue(table, columnName);
            if (o is double)
                return (double)o;
            return -1;
        }

        /// <summary>
        /// Use this instead of Marshal.ReleaseComOBject
        /// </summary>
        public static int ReleaseComObject(object obj)
        {
            // Returns the remaining reference count, or 0 when obj is null or the release throws.
            int val = 0;
            if (obj != null)
            {
                try
                {
                    val = Marshal.ReleaseComObject(obj);
                }
                catch
                {
                }
                finally
                {
                    obj = null;
                }
            }
            return val;
        }

        /// <summary>
        /// Called to find any error located within the ranges specified 
        /// </summary>
        /// <param name="rangeToSearchForErrors">The excel range that contains the range to search for errors</param>
        /// <returns>An IEnumerable for iterating over the integer positions of rows that contain an error</returns>
        public static IEnumerable<int> GetRowIndicesWithErrors(Microsoft.Office.Interop.Excel.Range rangeToSearchForErrors)
        {
            // Formula cells holding an error of any kind are found by one search over the
            // xlErrors value flag.
            for (int i = (int)Microsoft.Office.Interop.Excel.XlSpecialCellsValue.xlErrors;
                i <= (int)Microsoft.Office.Interop.Excel.XlSpecialCellsValue.xlErrors; i++)
            {
                // This is an iterator, so these COM calls run only while the caller enumerates,
                // not when the method is called.
                Microsoft.Office.Interop.Excel.Range errorCells = null;
                try
                {
                    errorCells = rangeToSearchForErrors.SpecialCells(Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeFormulas, i);
                }
                catch (COMException)
                {
                    // No matching cells
                    errorCells = null;
                }

                if ((errorCells != null) && (errorCells.Count > 0))
                {
                    if (ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.UIUtils.IsExcelPreXP)
                    {
                        //This code works for Excel 2000 
                        foreach (Microsoft.Office.Interop.Excel.Range cell in errorCells)
                        {
                            yield return cell.Row;
                        }
                    }
                    else
                    {
                        //Excel XP and later can use this code
                        Microsoft.Office.Interop.Excel.Areas areas = errorCells.Areas;
                        // Each area is a contiguous block of error cells, and every row inside it
                        // is yielded.
                        foreach (Microsoft.Office.Interop.Excel.Range area in areas)
                        {
                            if (area != null)
                            {
                                if (area.Rows != null)
                                {
                                    // If only one error is present on the sheet, Rows might be an int
                                    object rows = area.Rows as object;
                                    if (rows is int)
                                    {
                                        // A single-row area yields its own Row.
                                        yield return area.Row;
                                    }
                                    else
                                    {
                                        try
                                        {
                                            foreach (Microsoft.Office.Interop.Excel.Range row in area.Rows)
                                            {
                                                yield return row.Row;
                                            }
                                        }
                                        finally
                                        {
                                            // The Rows collection is released even if the caller
                                            // stops enumerating early, because the finally runs on
                                            // dispose.
                                            if (rows != null)
                                                ReleaseComObject(rows);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines if the first row of the range to be published contains any emtpy cells
        /// These first row cells need to be all populated for the IRange to function properly.
        /// </summary> 
        /// <returns>True if the range has any empty cells</returns>
        public static bool HasEmptyCellInFirstRow(Microsoft.Office.Interop.Excel.Range range)
        {
            if (range == null || range.Rows == null)
                return false;

            // first check for an empty range
            if (range.Rows.Count < 1)
                return false;

            // A single-cell range returns a scalar Value rather than an array, so the cast gives
            // null and the method reports no empty cell.
            var row = range.Rows[1, Type.Missing].Value as Array;
            if (row == null)
                return false;

            // Any null entry counts as empty, so a header row with one blank cell yields true.
            return row.Cast<object>().Any(val => val == null);
        }

        /// <summary>
        /// If the two sheets differ, activates one ... no-op otherwise
        /// </summary>
        public static void ActivateWorksheet(Microsoft.Office.Interop.Excel.Worksheet sheetToActivate,
                                             Microsoft.Office.Interop.Excel.Worksheet sheetToCompareWith = null)
        {
            if (sheetToActivate != null)
            {
                if (sheetToCompareWith != null)
                {
                    // This compares the two references, not sheet names.
                    if (sheetToActivate != sheetToCompareWith)
                    {
                        sheetToActivate.Activate();
                    }
                }
                else
                    sheetToActivate.Activate();
            }
        }

        #endregion



        #region Private static methods

        /// <summary>
        /// Returns null when no custom property has the given name.
        /// </summary>
        static private object GetDocumentProperty(Microsoft.Office.Interop.Excel.Workbook workbook, string propertyName)
        {
            object propertyValue = null;
            bool found = false;

            foreach (dynamic property in workbook.CustomDocumentProperties)
            {
                if (property.Name == propertyName)
                {
                    propertyValue = property.Value;
                    found = true;
                }

                // Each property object is released before the break, so the matching one is
                // released too, after its Value has been copied out.
                ReleaseComObject(property);

                if (found)
                    break;
            }

            return propertyValue;
        }

        static private void SetDocumentProperty(Microsoft.Office.Interop.Excel.Workbook workbook, string propertyName, string propertyValue)
        {
            bool found = false;

            // An existing property is deleted rather than updated, so its type can become text
            // below.
            foreach (dynamic property in workbook.CustomDocumentProperties)
            {
                if (property.Name == propertyName)
                {
                    property.Delete();
                    found = true;
                }

                ReleaseComObject(property);

                if (found)
                    break;
            }

            // This always runs, so the property is created when absent and replaced when present,
            // always as a string.
            workbook.CustomDocumentProperties.Add(propertyName, false, Microsoft.Office.Core.MsoDocProperties.msoPropertyTypeString, propertyValue, Type.Missing);
        }

        #endregion



        #region Public static methods - extensions

        static public Point Center(this Rectangle rect)
        {
            // Integer division rounds down; a rectangle at Left 0 with Width 1921 gives X 960.
            return new System.Drawing.Point(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
        }
        
        /// <summary>
        /// Finds the monitor closest to the center of the Excel window
        /// </summary>
        public static Screen GetMonitorFromExcel()
        {
            // The primary-order first screen is the fallback whenever the search below cannot run
            // or throws.
            Screen monitor = System.Windows.Forms.Screen.AllScreens[0];
            // No need to do any work if there is only one monitor
            if (1 == System.Windows.Forms.Screen.AllScreens.Length)
                return monitor;

            if (Globals.ThisAddIn.Application == null ||
                Globals.ThisAddIn.Application.ActiveWindow == null)
                return monitor;

            try
            {
                // Above version 14.0 the active window's handle is used instead of the
                // application's, because each workbook then has its own top-level window.
                int hwnd = 0;
                //Excel 2013
                if (AppInitUtil.Instance.ExcelVersion > 14.0)
                    hwnd = Globals.ThisAddIn.Application.ActiveWindow.Hwnd;
                else
                    hwnd = Globals.ThisAddIn.Application.Hwnd;

                ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.tagRECT lpRect = new tagRECT();

                Win32Methods.GetWindowRect(new IntPtr(hwnd), lpRect);

                // Find the desktop monitor that is 'closest' to the center of the Excel application
                System.Drawing.Point windowCenter = new System.Drawing.Point(lpRect.left + (lpRect.right - lpRect.left) / 2, lpRect.top + (lpRect.bottom - lpRect.top) / 2);
                System.Drawing.Point closest = Center(monitor.WorkingArea);

                // Squared distances are compared, which keeps the same order as real distances
                // without a square root; a window center at (100, 100) and a screen center at
                // (103, 104) give 9 + 16 = 25.
                double closestDistance2 = (windowCenter.X - closest.X) * (windowCenter.X - closest.X) + (windowCenter.Y - closest.Y) * (windowCenter.Y - closest.Y);

                for (int i = 1; i < System.Windows.Forms.Screen.AllScreens.Length; i++)
                {
                    Screen screen = System.Windows.Forms.Screen.AllScreens[i];
                    System.Drawing.Point center = Center(screen.WorkingArea);
                    double distance2 = (windowCenter.X - center.X) * (windowCenter.X - center.X) + (windowCenter.Y - center.Y) * (windowCenter.Y - center.Y);
                    // Strict less-than keeps the earlier screen on a tie.
                    if (distance2 < closestDistance2)
                    {
                        monitor = screen;
                        closestDistance2 = distance2;
                    }
                }
            }
            catch 
            {
                // Do nothing
            }

            return monitor;
        }

        /// <summary>
        /// Tries to find an IRange from the existing selection
        /// </summary>
        /// <returns>Null if the current selection in Excel doesn't intersect any ranges.  
        /// Otherwise, a selection range will be returned</returns>
        internal static ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange GetDefaultRange(RCWContainer<Microsoft.Office.Interop.Excel.Workbook> bookContainer)
        {
            if (Globals.ThisAddIn == null || Globals.ThisAddIn.Application == null ||
                null == Globals.ThisAddIn.Application.Selection)
                return null;

            Microsoft.Office.Interop.Excel.Range selection = null;
            try
            {
                // Selection can be a shape or chart, in which case the cast gives null and no
                // default is offered.
                selection = Globals.ThisAddIn.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            }
            catch (Exception)
            {
                selection = null;
            }
            if (selection == null)
                return null;

            var ranges = new List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange>();

            // In the extremely unlikely event these could fail, let it happen
            ExcelHelper.GetTables(bookContainer, ranges);
            ExcelHelper.GetPivotTables(bookContainer, ranges, true);
            ExcelHelper.GetNamedRanges(bookContainer, ranges, true);

            // Order them
            List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange> orderedRanges = new List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange>();
            // Ranges are sorted by name so ties between candidates resolve alphabetically.
            foreach (var range in ranges.OrderBy(x => x.Name))
                orderedRanges.Add(range);

            // A selection of a single row or single column skips the custom selection path and
            // falls through to the intersection search.
            int columns = selection.Columns.Count;
            int rows = selection.Rows.Count;

            // if there are two or more selected cells, use that selection
            if (2 <= columns && 2 <= rows)
            {
                // If there is a selection that intersects a pivot table, then automatically default to that pivot table
                var pivotTable = ExcelHelper.IntersectsPivotTable(selection);
                if (pivotTable != null)
                {
                    // Check the ranges for this pivot table
                    string displayName = ExcelHelper.PivotTableDisplayName(pivotTable);

                    // Returns null if no collected pivot table has a matching display name,
                    // without trying other range types.
                    var pivotInRanges = orderedRanges.Cast<IExcelRange>().Where(range => (range.Type == RangeType.PivotTable)).Where(range => (displayName == range.DisplayName)).FirstOrDefault();
                    return pivotInRanges;
                }
                // Determine if the intersection of the selecion and the sheet produces anything
                if ((selection.Worksheet != null && selection.Worksheet.UsedRange.Columns.Count <= selection.Columns.Count) ||
                    (selection.Worksheet.UsedRange.Rows.Count <= selection.Rows.Count))
                {
                    // Trimming to the used range keeps a whole-column or whole-sheet selection
                    // from reaching the blank rows and columns past the data.
                    selection = ExcelHelper.Intersect(selection.Worksheet.UsedRange, selection);
                }
                // CountA counts nonblank cells, so an all-blank selection does not become the
                // default.
                if (selection != null && (int)Globals.ThisAddIn.Application.WorksheetFunction.CountA(selection.Cells) > 0)
                {
                    return new ExcelCellRange(selection, false) { Name = Strings.SelectCellRangeCustomSelectionName};
                }
            }

            // Try to find a range that intersects with the selection.  First try tables, then named ranges, and finally pivot charts
            List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange> rangesByType = new List<ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.IRange>();
            AddRangeType(rangesByType, RangeType.Table, orderedRanges);
            AddRangeType(rangesByType, RangeType.NamedRange, orderedRanges);
            // Pivot tables come from the unsorted list, so they keep the order in which they were
            // collected.
            AddRangeType(rangesByType, RangeType.PivotTable, ranges);

            foreach (var range in rangesByType)
            {
                var r = range as IExcelRange;

                // Check for a match first
                if (r != null && DoesRangeIntersectWithSelection(r) && (r.Rows.Count <= ROWCOUNT_WARNING))
                    return range;
            }
            return null;
        }

        #endregion
    }
}
