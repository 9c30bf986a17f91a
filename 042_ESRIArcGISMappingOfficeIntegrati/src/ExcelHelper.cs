/*
 * Provides Excel helpers for the mapping add-in. It keeps a per-workbook map id counter in a
 * document property, and resolves the VSTO wrapper for a native worksheet, moving the sheet around
 * when the wrapper reports a different name. It also builds a data range and column list from a
 * pivot table's row and data fields. Finally, it collects the workbook's tables and named ranges
 * into a shared list of IRange items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Threading;
using System.Windows.Controls;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Client.Portal;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using System.Collections.ObjectModel;

using WinFormsColor = System.Drawing.Color;
using WinFormsSystemColors = System.Drawing.SystemColors;
using WinFormsPoint = System.Drawing.Point;
using WinFormsFontFamily = System.Drawing.FontFamily;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static partial class ExcelHelper
    {
        private static string _listSeparator;

        private const int ROWCOUNT_WARNING = 100000;

        internal static string OSListSeparator
        {
            get
            {
                return _listSeparator;
            }
            set
            {
                _listSeparator = value;
            }
        }

        /// <summary>
        /// Gets the next identifier of the map associated with the workbook.
        /// </summary>
        /// <param name="workbook">the workbook from which the next map identifier is requested.</param>
        /// <returns>The map identifier.</returns>
        public static string GetNextMapId(Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            // The counter starts at 1 when the workbook has no stored property yet.
            int iMapIndex = 1;
            string st = GetDocumentProperty(workbook, "currentMapIdIndex") as string;
            if (st != null)
            {
                // The stored value must be an integer string, because Int32.Parse throws on
                // anything else.
                iMapIndex = Int32.Parse(st);
            }
            // The counter is stored already advanced and the current value is returned. For
            // example, a stored "3" returns "3" and leaves "4" for the next call.
            SetDocumentProperty(workbook, "currentMapIdIndex", (iMapIndex + 1).ToString());
            return iMapIndex.ToString();
        }

        /// <summary>
        /// Gets the corresponding VSTO object that represents the underlying worksheet object.
        /// </summary>
        /// <param name="nativeWorkSheet"> the underlying worksheet object.</param>
        /// <returns>The VSTO object that represents the underlying worksheet object.</returns>
        internal static Microsoft.Office.Tools.Excel.Worksheet GetWorksheetVsto(Microsoft.Office.Interop.Excel.Worksheet nativeWorkSheet)
        {
            // A null sheet returns null without dispatching any work.
            if (nativeWorkSheet == null)
            {
                return null;
            }
            Microsoft.Office.Tools.Excel.Worksheet vstoWs = null;
            // The lookup is passed to ApplicationUtils.ThreadSafeInvoke with the current WPF
            // application, and its result reaches the caller through the captured vstoWs variable.
            ApplicationUtils.ThreadSafeInvoke(System.Windows.Application.Current, () =>
            {
                vstoWs = GetVSTO(nativeWorkSheet);
            });
            
            return vstoWs;
        }

        private static Microsoft.Office.Tools.Excel.Worksheet GetVSTO(Microsoft.Office.Interop.Excel.Worksheet nativeWorkSheet)
        {
            // Gets the VSTO wrapper directly. The repair below runs only when that wrapper exists
            // but its Name differs from the native sheet's name.
            Microsoft.Office.Tools.Excel.Worksheet wsVSTO = Globals.Factory.GetVstoObject((Microsoft.Office.Interop.Excel._Worksheet)nativeWorkSheet);

            if (wsVSTO != null && wsVSTO.Name != nativeWorkSheet.Name)
            {
                Microsoft.Office.Interop.Excel.Workbook wb = nativeWorkSheet.Parent;
                Microsoft.Office.Interop.Excel.Worksheet ws = nativeWorkSheet.Previous;
                // The repair needs a parent workbook with sheets, a first sheet, and a sheet
                // before this one. The sheet's Previous is kept so it can be put back in place
                // afterwards.
                var isChart = wb != null && wb.Worksheets.Count > 0 && ws != null && wb.Worksheets[1] != null;
                if (isChart)
                {
                    bool sc = false;
                    try
                    {
                        // The active sheet is remembered so it can be restored after the moves.
                        Microsoft.Office.Interop.Excel._Worksheet activeSheet = wb.ActiveSheet;
                        // Screen updating is turned off during the moves, and the returned value
                        // sc is handed back to EnableDisableScreenUpdating at the end.
                        sc = EnableDisableScreenUpdating(false);
                        // Only sheets that were not visible are recorded, with their original
                        // state, so only those are reset afterwards.
                        Dictionary<Microsoft.Office.Interop.Excel.Worksheet, XlSheetVisibility> visibilityStates = new Dictionary<Microsoft.Office.Interop.Excel.Worksheet, XlSheetVisibility>();
                        // Make the hidden sheets visible while the sheet is moved; the original active sheet is re-activated afterwards.
                        foreach (Microsoft.Office.Interop.Excel.Worksheet aSheet in wb.Worksheets)
                        {
                            if (!ExcelUtilities.IsWorksheetNameSpecial(aSheet.Name)) // don't target special sheets
                            {
                                if (aSheet.Visible != XlSheetVisibility.xlSheetVisible)
                                {
                                    visibilityStates[aSheet] = aSheet.Visible;
                                    aSheet.Visible = XlSheetVisibility.xlSheetVisible;
                                }
                            }
                        }

                        // Moves the sheet to the front of the workbook before the wrapper is
                        // requested a second time.
                        nativeWorkSheet.Move(wb.Worksheets[1]);

                        // The wrapper is fetched again after the move. The next line moves the
                        // sheet back to just after its original previous sibling, which restores
                        // its position.
                        wsVSTO = Globals.Factory.GetVstoObject((Microsoft.Office.Interop.Excel._Worksheet)nativeWorkSheet);
                        ((Microsoft.Office.Interop.Excel._Worksheet)nativeWorkSheet).Move(Type.Missing, ws);

                        foreach (var kvp in visibilityStates)
                        {
                            // Each recorded sheet gets back its exact earlier visibility, whether
                            // hidden or very hidden.
                            kvp.Key.Visible = kvp.Value;
                        }

                        Microsoft.Office.Interop.Excel._Worksheet sheetAfterFix = wb.ActiveSheet;
                        // The moves can change the active sheet, so the original is reactivated
                        // when the names differ.
                        if (activeSheet != null && sheetAfterFix != null && activeSheet.Name != sheetAfterFix.Name)
                        {
                            activeSheet.Activate();
                        }

                        EnableDisableScreenUpdating(sc);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // If any step above throws, the exception is swallowed and whatever wrapper was
            // obtained last is returned.
            return wsVSTO;
        }

        /// <summary>
        /// Fills columns with one entry per pivot row field and per data field, and returns the
        /// rows of the rectangle those fields span. It returns null when that rectangle cannot be
        /// formed.
        /// </summary>
        internal static Microsoft.Office.Interop.Excel.Range GeneratePivotTableRange(Microsoft.Office.Interop.Excel.PivotTable pivotTable, System.Collections.ObjectModel.Collection<Column> columns)
        {
            if (pivotTable == null)
            {
                // A missing pivot table empties the column list as well as returning null.
                columns.Clear();
                return null;
            }

            Microsoft.Office.Interop.Excel.Range range = null;
            try
            {
                int start = -1;
                // x is the left column of the whole pivot table body and becomes the range's first
                // column.
                int x = pivotTable.TableRange1 != null ? pivotTable.TableRange1.Column : -1;
                int end = -1, lastRow = -1;
                // Row fields are added before data fields, so the column list follows the pivot's
                // left-to-right layout.
                foreach (Microsoft.Office.Interop.Excel.PivotField field in pivotTable.get_RowFields(Type.Missing))
                {
                    Microsoft.Office.Interop.Excel.Range labelRange = field.LabelRange;
                    columns.Add(new Column()
                    {
                        Name = field.Caption,
                        Alias = field.Caption,
                        Index = labelRange.Column,
                        VisibleOnMapTip = !labelRange.EntireColumn.Hidden
                    });

                    if (start < 0)
                    {
                        // The first row field's data row fixes the top of the range. Later row
                        // fields do not change it.
                        start = field.DataRange.Row;
                    }

                    if (lastRow < 0)
                    {
                        // For example, data starting at row 5 with 10 rows ends at row
                        // 5 + 10 - 1 = 14.
                        lastRow = start + field.DataRange.Rows.Count - 1;
                    }
                }

                foreach (Microsoft.Office.Interop.Excel.PivotField field in pivotTable.get_DataFields(Type.Missing))
                {
                    Microsoft.Office.Interop.Excel.Range dataRange = field.DataRange;
                    columns.Add(new Column()
                    {
                        Name = field.Caption,
                        Alias = field.Caption,
                        Index = dataRange.Column,
                        VisibleOnMapTip = !dataRange.EntireColumn.Hidden
                    });                    
                }
                // The width counts every entry in columns, including any already present when the
                // method was called. For example, with x = 3, two row fields and three data
                // fields, end = 3 + 5 - 1 = 7.
                end = x + columns.Count - 1;
                // With no row fields, start and lastRow stay -1, so no range is built and null is
                // returned.
                if (-1 != start && -1 != x && -1 != lastRow && -1 != end)
                {
                    var pivotTableRange = pivotTable.TableRange1;
                    // Both corners are turned into A1-style addresses and then joined by get_Range
                    // into one rectangle.
                    string startRange = (pivotTableRange.Worksheet.Cells[start, x] as Microsoft.Office.Interop.Excel.Range).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    string endRange = (pivotTableRange.Worksheet.Cells[lastRow, end] as Microsoft.Office.Interop.Excel.Range).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    range = pivotTableRange.Worksheet.Cells.get_Range(startRange, endRange);
                }
            }
            catch (Exception)
            {
                // On any failure, the partly built column list is cleared so the caller never sees
                // columns without a range.
                columns.Clear();
                range = null;
            }
            return range != null ? range.Rows : null;
        }

        /// <summary>
        /// Appends one ExcelTable for each ListObject on each eligible worksheet. It does nothing
        /// when the list is null or the workbook is absent.
        /// </summary>
        internal static void GetTables(RCWContainer<Microsoft.Office.Interop.Excel.Workbook> bookContainer, List<IRange> collection)
        {
            if (collection == null)
            {
                return;
            }
            if (bookContainer.Obj != null)
            {
                using (RCWContainer<Microsoft.Office.Interop.Excel.Sheets> worksheets = new RCWContainer<Microsoft.Office.Interop.Excel.Sheets>(bookContainer.Obj.Worksheets))
                {
                    if (worksheets.Obj != null)
                    {
                        // Excel's sheet collection is 1-based, so the loop runs from 1 up to Count
                        // inclusive.
                        for (int i = 1; i <= worksheets.Obj.Count; i++)
                        {
                            // Each worksheet is wrapped in its own RCWContainer inside a using
                            // block, so it is disposed before the next sheet is read.
                            using (RCWContainer<Microsoft.Office.Interop.Excel.Worksheet> worksheetCon = new RCWContainer<Microsoft.Office.Interop.Excel.Worksheet>(worksheets.Obj[i]))
                            {
                                if (worksheetCon.Obj != null)
                                {
                                    if (ExcelUtilities.IsWorksheetNameSpecial(worksheetCon.Obj.Name))
                                    {
                                        //Ignore the special sheet
                                        continue;
                                    }
                                    // Very hidden sheets are skipped, but ordinary hidden sheets
                                    // still contribute their tables.
                                    if (worksheetCon.Obj.Visible == Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVeryHidden)
                                    {
                                        //Ignore "very" hidden sheet
                                        continue;
                                    }
                                    if (worksheetCon.Obj.ListObjects != null)
                                    {
                                        foreach (object table in worksheetCon.Obj.ListObjects)
                                        {
                                            ExcelTable item = new ExcelTable((Microsoft.Office.Interop.Excel.ListObject)table);
                                            collection.Add(item);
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
        /// Appends one ExcelNamedRange for each visible workbook name that refers to a cell range.
        /// With excludePivotTables set, names whose range overlaps a pivot table are left out.
        /// </summary>
        internal static void GetNamedRanges(RCWContainer<Microsoft.Office.Interop.Excel.Workbook> bookContainer, List<IRange> collection, bool excludePivotTables = false)
        {
            if (collection == null)
            {
                return;
            }
            if (bookContainer.Obj != null)
            {
                foreach (Microsoft.Office.Interop.Excel.Name name in bookContainer.Obj.Names)
                {
                    // Each name is read inside its own try, so an exception for one name skips
                    // only that name and the loop continues.
                    try
                    {
                        if (name.RefersToRange != null && name.Visible)
                        {
                            bool isValid = true;
                            if (excludePivotTables)
                            {
                                // IntersectsPivotTable returning null is treated as no overlap,
                                // and only then is the name kept.
                                isValid = (IntersectsPivotTable(name.RefersToRange) == null);
                            }
                            if (isValid)
                            {
                                ExcelNamedRange item = new ExcelNamedRange(name);
                                // A named range with no columns is dropped, so every added item
                                // has at least one column.
                                if (item.Columns != null && item.Columns.Count > 0)
                                {
                                    // The named range must define range
                                    collection.Add(item);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
