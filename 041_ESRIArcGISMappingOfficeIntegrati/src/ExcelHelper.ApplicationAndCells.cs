/*
 * Static helpers around the add-in's Excel Application object, worksheet ranges, tables and
 * workbooks. The EnableDisable methods flip one application-wide switch; most of them return its
 * prior value so a caller can put it back afterwards. SetRangeValueWhenReady writes a cell only
 * when Excel reports Ready, and otherwise re-queues itself on ReadyQueue until it can. Other
 * members work out column names from a header cell or column letter, read table totals, collect
 * the rows that hold formula errors, read or replace custom workbook properties, and pick the
 * monitor nearest Excel's window. Several of them swallow exceptions and fall back to a default
 * value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Utils;
using Microsoft.Office.Interop.Excel;
using System.Text.RegularExpressions;
using System.Reflection;
using Range = Microsoft.Office.Interop.Excel.Range;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using ESRI.ArcGIS.Mapping.EUEI;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public static partial class ExcelHelper
    {
        /// <summary>
        /// Returns list column with specified name or null if not found.
        /// </summary>
        internal static ListColumn GetListColumnByName(ListObject listObject, string name)
        {
            // With a null table the result is null; otherwise the comparison is ordinal and
            // case-sensitive, and the first column whose name matches wins.
            if (listObject == null)
                return null;

            foreach (ListColumn col in listObject.ListColumns)
            {
                if (string.Equals(col.Name, name))
                    return col;
            }

            return null;
        }

        internal static bool EnableDisableScreenUpdating(bool enable)
        {
            // Starting from the requested value means that if reading ScreenUpdating throws, the
            // caller gets back what it asked for, and a later restore call changes nothing.
            bool previousScreenUpdating = enable;
            try
            {
                previousScreenUpdating = Globals.ThisAddIn.Application.ScreenUpdating;
                if (previousScreenUpdating != enable)
                {
                    Globals.ThisAddIn.Application.ScreenUpdating = enable;
                }
            }
            catch
            {
            }
            return previousScreenUpdating;
        }

        internal static bool EnableDisableInteraction(bool isInteractive)
        {
            // If the delegate never completes, the requested value is returned, so restoring with
            // it leaves the setting as requested.
            bool prevVal = isInteractive;
            Utility.TryRetry(() =>
            {
                prevVal = Globals.ThisAddIn.Application.Interactive;
                if (prevVal != isInteractive)
                {
                    Globals.ThisAddIn.Application.Interactive = isInteractive;
                }
            });
            return prevVal;
        }

        internal static void EnableDisableApplicationEvents(bool enable)
        {
            try
            {
                // Failures are ignored, and no previous value is returned, so callers have nothing
                // to restore from.
                Globals.ThisAddIn.Application.EnableEvents = enable;
            }
            catch
            {
            }
        }

        internal static void EnableDisableDisplayAlerts(bool enable)
        {
            try
            {
                Globals.ThisAddIn.Application.DisplayAlerts = enable;
            }
            catch
            {
            }
        }

        /// <summary>
        /// When Excel is Ready the value is written at once and onComplete runs. Otherwise the same
        /// call is queued on ReadyQueue and runs again later. onComplete receives null sender and
        /// args, and it runs after an exception too.
        /// </summary>
        public static void SetRangeValueWhenReady(EMFLayerBase layer, Range range, object value, EventHandler onComplete, int n = 0, string address = null)
        {
            bool isSuspended = false;
            try
            {
                // Queued retries for a layer arrive with a null range and an A1 address, so the
                // Range is rebuilt on the layer's worksheet.
                if (range == null && !string.IsNullOrEmpty(address))
                    range = layer.Range.Worksheet.Range[address];
                if (Globals.ThisAddIn.Application.Ready)
                {
                    // Event processing is suspended around the write so the layer does not react
                    // to a change it made itself.
                    if (layer != null)
                        layer.SuspendEventProcessing = true;
                    isSuspended = true;
                    range.Value2 = value;
                    if (layer != null)
                        layer.SuspendEventProcessing = false;
                    isSuspended = false;
                    if (onComplete != null)
                        onComplete(null, null);
                }
                else if (layer != null)
                {
                    // The address is captured as text, e.g. $B$3, with no sheet name, so the retry
                    // resolves it against layer.Range.Worksheet rather than holding the old Range
                    // object.
                    string addressString = range.get_Address(Missing.Value, Missing.Value, XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
                    Utils.ReadyQueue.Enqueue((e, o) =>
                    {
                        SetRangeValueWhenReady(layer, null, value, onComplete, n, addressString);
                    });
                }
                else
                {
                    // Without a layer there is no worksheet to resolve an address against, so the
                    // retry captures the Range object itself.
                    Utils.ReadyQueue.Enqueue((e, o) =>
                    {
                        SetRangeValueWhenReady(layer, range, value, onComplete, n);
                    });
                }
            }
            catch
            {
                // If Value2 threw after suspension began, the flag would stay set; this clears it
                // before reporting completion.
                if (isSuspended)
                {
                    if (layer != null)
                        layer.SuspendEventProcessing = false;
                    isSuspended = false;
                }
                if (onComplete != null)
                    onComplete(null, null);
            }
        }



        public static string GetWorksheetNamePrefix(Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            if (worksheet == null)
                return null;
            // The sheet name is wrapped in single quotes and followed by "!", e.g. Sheet 1 becomes
            // 'Sheet 1'!, ready to prefix a cell reference.
            return string.Format("'{0}'!", worksheet.Name);
        }
        /// <summary>
        /// Retrieves column name for the given table range and column index.
        /// Column has to be a part of the table.
        /// If the column does not have a header cell (or that cell is empty) or useFirstRowAsHeader is false, column letter is used instead.
        /// Column name is determined from a text cell in the first row. 
        /// </summary>
        public static string GetColumnName(Range range, int index, bool useFirstRowAsHeader)
        {
            string columnName = null;
            if (useFirstRowAsHeader)
            {
                // index is a worksheet column number, so it is shifted relative to the range: for
                // a range starting at column C (3) and index 5, this reads cell (1, 3), the header
                // in column E.
                columnName = ExcelUtilities.GetWriteableValue(range.Cells[1, (index - range.Column + 1)].Value);
            }
            if (string.IsNullOrWhiteSpace(columnName))
            {
                int numColumns = 0;
                // The fallback walks the sheet's columns to the one numbered index. Its address,
                // e.g. $E:$E, matches \$(\w+) as $E, and stripping "$" leaves E.
                foreach (Range range1 in range.Worksheet.Columns)
                {
                    if (range1.Column == index)
                    {
                        Match match = Regex.Match(range1.get_Address(Missing.Value, Missing.Value,
                            XlReferenceStyle.xlA1,
                            Missing.Value, Missing.Value), @"\$(\w+)");
                        if (match.Success)
                        {
                            columnName = match.Value.Replace("$", "");
                            break;
                        }
                    }
                    numColumns++;
                    // Only the first 1025 columns are examined, so a larger index yields null.
                    if (numColumns > 1024) // sanity check
                        break;
                }
            }
            return columnName;
        }

        public static object GetTotalRowCellValue(ListObject table, string columnName)
        {
            try
            {
                // Missing table, body or column returns boxed false, an exception returns null,
                // and otherwise the raw totals cell value is returned.
                if (table == null || table.DataBodyRange == null)
                    return false;

                ListColumn col = table.ListColumns[columnName];
                if (col == null)
                    return false;

                // col.Index is the column's position within the table, used here against the
                // totals row.
                Range range = table.TotalsRowRange.Cells[Missing.Value, col.Index];
                if (range == null)
                    return false;

                return range.Value;
            }
            catch { }
            return null;
        }

        public static double GetTotalRowCellValueAsDouble(ListObject table, string columnName)
        {
            object val = GetTotalRowCellValue(table, columnName);
            // Anything other than a double, including false and null from the lookup, becomes -1.
            if (val is double)
                return (double)val;
            return -1;
        }
        /// <summary>
        /// As an iterator, nothing runs until the result is enumerated. A row number appears once
        /// for each error cell in it, so rows can repeat.
        /// </summary>
        public static IEnumerable<int> GetRowIndicesWithErrors(Range rangeToSearchForErrors)
        {
            if (rangeToSearchForErrors != null)
            {
                Range errorCells = null;
                try
                {
                    // SpecialCells throws when no cell matches, so an exception here just means
                    // there are no error rows.
                    errorCells = rangeToSearchForErrors.SpecialCells(XlCellType.xlCellTypeFormulas, XlSpecialCellsValue.xlErrors);
                }
                catch { }
                if (errorCells != null)
                {
                    foreach (Range area in errorCells.Areas)
                        foreach (Range cell in area)
                            yield return cell.Row;
                }
            }
        }

        public static bool HasEmptyCellInFirstRow(Range range)
        {
            if (range == null || range.Rows == null)
                return false;
            if (range.Rows.Count < 1)
                return false;
            // For a multi-cell row, Value is a two-dimensional array; a single cell gives a
            // scalar, which is reported as false. For A1:C5 with B1 blank, the result is true.
            var items = range.Rows[1].Value;
            if (!(items is Array))
                return false;
            return (from object val in (items as Array).Cast<object>()
                    where val == null
                    select val).Any();
        }

        public static void ActivateWorksheet(Worksheet sheetToActivate, Worksheet sheetToCompareWith = null)
        {
            if (sheetToActivate != null)
            {
                if (sheetToCompareWith != null)
                {
                    // This compares wrapper references, so activation is skipped only when both
                    // arguments are the same object.
                    if (sheetToActivate != sheetToCompareWith)
                    {
                        sheetToActivate.Activate();
                    }
                }
                else
                {
                    sheetToActivate.Activate();
                }
            }
        }
        
        private static object GetDocumentProperty(Workbook workbook, string propertyName)
        {
            object value = null;
            bool propertyFound = false;
            // Each property object is released as it is visited. The result is null when nothing
            // matches, and also when the matching value is itself null.
            foreach (dynamic customProperty in workbook.CustomDocumentProperties)
            {
                if (customProperty.Name == propertyName)
                {
                    value = customProperty.Value;
                    propertyFound = true;
                }
                CoreUtility.ReleaseComObject(customProperty);
                if (propertyFound)
                    break;
            }
            return value;
        }

        private static void SetDocumentProperty(Workbook workbook, string propertyName, string propertyValue)
        {
            bool propertyFound = false;
            foreach (dynamic customProperty in workbook.CustomDocumentProperties)
            {
                if (customProperty.Name == propertyName)
                {
                    // An existing property with the same name is deleted first, so the Add below
                    // replaces it rather than duplicating it.
                    customProperty.Delete();
                    propertyFound = true;
                }
                CoreUtility.ReleaseComObject(customProperty);
                if (propertyFound)
                    break;
            }
            // The value is always stored as an unlinked string property.
            workbook.CustomDocumentProperties.Add(propertyName, false, Microsoft.Office.Core.MsoDocProperties.msoPropertyTypeString, propertyValue, Type.Missing);
        }

        public static Point Center(this Rectangle rect)
        {
            // Integer division rounds down: Left 0 and Width 1919 give X 959.
            return new Point(rect.Left + rect.Width / 2,
                             rect.Top + rect.Height / 2);
        }

        public static System.Windows.Forms.Screen GetMonitorFromExcel()
        {
            // The first screen is the default, used with a single monitor, without an active
            // window, or when a lookup below fails.
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.AllScreens[0];

            if (1 == System.Windows.Forms.Screen.AllScreens.Length)
                return screen;

            if (Globals.ThisAddIn.Application == null || Globals.ThisAddIn.Application.ActiveWindow == null)
                return screen;

            try
            {
                int hwnd = 0;
                // Newer Excel versions give each workbook window its own handle, so the active
                // window is measured; older ones use the application window.
                if (AppInitUtil.Instance.ExcelVersion > 14)
                    hwnd = Globals.ThisAddIn.Application.ActiveWindow.Hwnd;
                else
                    hwnd = Globals.ThisAddIn.Application.Hwnd;

                tagRECT excelWindowRect = new tagRECT();
                ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Win32Methods.GetWindowRect(new IntPtr(hwnd), excelWindowRect);
                Point excelCenter = new Point(excelWindowRect.left + (excelWindowRect.right - excelWindowRect.left) / 2,
                                              excelWindowRect.top + (excelWindowRect.bottom - excelWindowRect.top) / 2);

                Point center0 = screen.WorkingArea.Center();
                // Squared distances rank screens the same as real distances, so no square root is
                // needed. Ties keep the earlier screen.
                double minDistance2 = (excelCenter.X - center0.X) * (excelCenter.X - center0.X) +
                                      (excelCenter.Y - center0.Y) * (excelCenter.Y - center0.Y);
                for (int i = 1; i < System.Windows.Forms.Screen.AllScreens.Length; i++)
                {
                    System.Windows.Forms.Screen screeni = System.Windows.Forms.Screen.AllScreens[i];
                    Point center = screeni.WorkingArea.Center();
                    double distance2 = (excelCenter.X - center.X) * (excelCenter.X - center.X) +
                                       (excelCenter.Y - center.Y) * (excelCenter.Y - center.Y);
                    if (distance2 < minDistance2)
                    {
                        screen = screeni;
                        minDistance2 = distance2;
                    }
                }
            }
            catch
            { }

            return screen;
        }
    }
}
