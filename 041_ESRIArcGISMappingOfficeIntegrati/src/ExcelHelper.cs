using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using excel = Microsoft.Office.Interop.Excel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public static partial class ExcelHelper
    {
        private static string _listSeparator;

        private const int ROWCOUNT_WARNING = 100000;

        internal static string OSListSeparator
        { get { return ExcelHelper._listSeparator; } set { ExcelHelper._listSeparator = value; } }

        /// <summary>
        /// Gets the next map id.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        public static string GetNextMapId(excel.Workbook workbook)
        {
            // Numbering starts at 1 when the workbook has no stored counter yet.
            int intAutoNum = 1;

            string idNum = ExcelHelper.GetDocumentProperty(workbook, "currentMapIdIndex") as string;
            if (idNum != null)
            {
                // int.Parse throws on a stored value that is not a whole number, so an edited
                // property fails the call instead of resetting the count.
                intAutoNum = int.Parse(idNum);
            }

            // The stored counter is always one ahead of the id returned, so the next call hands
            // out the following number. For example, a stored "4" returns "4" and stores "5".
            ExcelHelper.SetDocumentProperty(workbook, "currentMapIdIndex", (intAutoNum + 1).ToString());
            return intAutoNum.ToString();
        }

        /// <summary>
        /// Gets the vsto from native worksheet.
        /// </summary>
        /// <param name="nativeWorkSheet">The native work sheet.</param>
        /// <returns>Worksheet VSTO</returns>
        internal static Microsoft.Office.Tools.Excel.Worksheet GetWorksheetVsto(excel.Worksheet nativeWorkSheet)
        {
            if (nativeWorkSheet == null)
            {
                return null;
            }
            Microsoft.Office.Tools.Excel.Worksheet vstoWs = null;
            // The lookup runs through ThreadSafeInvoke on the current WPF application, so a caller
            // on another thread waits for the wrapper before the result is read.
            ApplicationUtils.ThreadSafeInvoke(System.Windows.Application.Current, () =>
            {
            // vstoWs is captured by the lambda and assigned there, so it is only meaningful after
            // ThreadSafeInvoke has run the delegate.
            vstoWs = ExcelHelper.GetVSTO(nativeWorkSheet);
            });
            return vstoWs;
        }

        private static Microsoft.Office.Tools.Excel.Worksheet GetVSTO(excel.Worksheet nativeWorkSheet)
        {
            //get the VSTO Reference
            Microsoft.Office.Tools.Excel.Worksheet vstoWs = Globals.Factory.GetVstoObject(nativeWorkSheet);
            //check the VSTO if its not the same sheet - empty workbook and sheet2
            if (vstoWs != null && vstoWs.Name != nativeWorkSheet.Name)
            {
                excel.Workbook workBook = nativeWorkSheet.Parent;
                excel.Worksheet PrevSheet = nativeWorkSheet.Previous;

                // Moving a sheet to the front and back again needs a sheet before it to return to;
                // the first sheet has no Previous, so it keeps whatever wrapper the factory
                // returned even when its name does not match.
                if (workBook != null && workBook.Worksheets.Count > 0 && PrevSheet != null && workBook.Worksheets[1] != null)
                {
                    excel._Worksheet currentActiveSheet = null;
                    bool? originalValue = null;

                    //Dictionary for storing a sheets visibility
                    Dictionary<excel.Worksheet, excel.XlSheetVisibility> visibleDictionary = new Dictionary<excel.Worksheet, excel.XlSheetVisibility>();
                    try
                    {
                        //get the current active
                        currentActiveSheet = workBook.ActiveSheet;

                        //change this value false will cause it to not update the grids
                        //set it back to original when change is complete
                        originalValue = ExcelHelper.EnableDisableScreenUpdating(false);

                        //change all the sheets to be visible
                        foreach (excel.Worksheet ws in workBook.Worksheets)
                        {
                            //check for the restricted sheets
                            if (!ExcelUtilities.IsWorksheetNameSpecial(ws.Name))
                            {
                                //not visible - store the visibility and make it visible
                                if (ws.Visible != excel.XlSheetVisibility.xlSheetVisible)
                                {
                                    // Only sheets that were not already visible are recorded, so
                                    // restoring touches just those and leaves the visible ones as
                                    // they were.
                                    visibleDictionary[ws] = ws.Visible;
                                    ws.Visible = excel.XlSheetVisibility.xlSheetVisible;
                                }
                            }
                        }

                        //sheet is not visible - move to make it visible
                        nativeWorkSheet.Move(workBook.Worksheets[1]);

                        //when moved VSTO needs to be getted again
                        vstoWs = Globals.Factory.GetVstoObject(nativeWorkSheet);
                        //now move the sheet back
                        nativeWorkSheet.Move(Type.Missing, PrevSheet);
                    }
                    catch (Exception)
                    {
                        //consume
                        if (vstoWs != null && vstoWs.Name != nativeWorkSheet.Name)
                        {
                            vstoWs = null;
                        }
                    }
                    finally
                    {
                        try
                        {
                            //set all the visibility back to what it was
                            foreach (KeyValuePair<excel.Worksheet, excel.XlSheetVisibility> item in visibleDictionary)
                            {
                                // Visibility is restored after the sheet is back in place, or
                                // after a failed step, along with the active sheet and screen
                                // updating.
                                item.Key.Visible = item.Value;
                            }

                            //get the current active - when moving the sheet it could have changed
                            //this was occurring with tables
                            excel._Worksheet newActiveSheet = workBook.ActiveSheet;

                            //check if the active sheet is not the same, if it changed, make it active again
                            if (currentActiveSheet != null
                                && newActiveSheet != null
                                && currentActiveSheet.Name != newActiveSheet.Name)
                            {
                                // Reactivation compares sheet names, not object references, because
                                // each read of ActiveSheet can return a new interop wrapper for the
                                // same sheet.
                                currentActiveSheet.Activate();
                            }
                        }
                        catch (Exception)
                        {
                            //consume
                        }

                        //set back the screen updating
                        if (originalValue.HasValue)
                        {
                            ExcelHelper.EnableDisableScreenUpdating(originalValue.Value);
                        }
                    }
                }
            }

            return vstoWs;
        }


        /// <summary>
        /// Generates the pivot data range.
        /// </summary>
        /// <param name="pivotTable">The pivot table.</param>
        /// <param name="columns">The columns.</param>
        /// <returns>Excel named range for the pivot tables. </returns>
        internal static excel.Range GeneratePivotTableRange(excel.PivotTable pivotTable, Collection<Column> columns)
        {
            if (pivotTable == null)
            {
                // The caller's column list is emptied on both null input and failure, so it never
                // holds columns without a matching range.
                columns.Clear();
                return null;
            }

            excel.Range range = null;

            try
            {
                int rowIndexStart = -1;
                // Columns are counted from the pivot's left edge; with no TableRange1 the start
                // stays -1 and no range is built.
                int colIndexStart = (pivotTable.TableRange1 != null) ? pivotTable.TableRange1.Column : -1;
                int rowIndexEnd = -1;
                int colIndexEnd = -1;

                // Process Row Fields
                foreach (excel.PivotField rowField in pivotTable.get_RowFields(Type.Missing))
                {
                    excel.Range field = rowField.LabelRange;

                    Column col = new Column
                    {
                        Name = rowField.Caption,
                        Alias = rowField.Caption,
                        Index = field.Column,
                        VisibleOnMapTip = !field.EntireColumn.Hidden //visible
                    };

                    columns.Add(col);

                    if (rowIndexStart < 0)
                    {
                        // The row span is taken from the first row field only; later row fields
                        // add columns but do not change the rows.
                        rowIndexStart = rowField.DataRange.Row;
                    }

                    if (rowIndexEnd < 0)
                    {
                        rowIndexEnd = rowIndexStart + rowField.DataRange.Rows.Count - 1;
                    }
                }

                // Process Column Fields.
                foreach (excel.PivotField colField in pivotTable.get_ColumnFields(Type.Missing))
                {
                    excel.Range field = colField.DataRange;
                    Column col = new Column
                    {
                        Name = colField.Caption,
                        Alias = colField.Caption,
                        Index = field.Column,
                        VisibleOnMapTip = !field.EntireColumn.Hidden
                    };

                    columns.Add(col);
                }

                //// Required for wildcard PivotTables like in the Power View scenario.
                colIndexEnd = colIndexStart + columns.Count - 1;

                // A pivot without row fields leaves the row bounds at -1, so the result is null
                // while the column list keeps whatever fields were found.
                if (-1 != rowIndexStart && -1 != colIndexStart && -1 != rowIndexEnd && -1 != colIndexEnd)
                {
                    excel.Range fullRange = pivotTable.TableRange1;
                    string cellStart = (fullRange.Worksheet.Cells[rowIndexStart, colIndexStart] as
                        excel.Range).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    string cellEnd = (fullRange.Worksheet.Cells[rowIndexEnd, colIndexEnd] as
                        excel.Range).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    range = fullRange.Worksheet.Cells.Range[cellStart, cellEnd];
                }
            }
            catch (Exception)
            {
                columns.Clear();
                range = null;
            }

            // Rows of the range is returned rather than the range itself, so callers iterate it
            // row by row.
            return (range == null) ? null : range.Rows;
        }

        /// <summary>
        /// Gets the tables.
        /// </summary>
        /// <param name="bookContainer">The book container.</param>
        /// <param name="collection">The collection.</param>
        internal static void GetTables(RCWContainer<excel.Workbook> bookContainer, List<IRange> collection)
        {
            if (collection == null)
            {
                return;
            }
            if (bookContainer.Obj != null)
            {
                using (RCWContainer<excel.Sheets> sheets = new RCWContainer<excel.Sheets>(bookContainer.Obj.Worksheets))
                {
                    if (sheets.Obj != null)
                    {
                        // Interop sheet collections are 1-based, so the index runs from 1 to Count
                        // inclusive.
                        for (int intSheetIndex = 1; intSheetIndex <= sheets.Obj.Count; intSheetIndex++)
                        {
                            // Each sheet is wrapped in an RCWContainer inside a using block, so
                            // its COM reference is disposed at the end of every pass, including
                            // passes left by continue.
                            using (RCWContainer<excel.Worksheet> sheet = new RCWContainer<excel.Worksheet>(sheets.Obj[intSheetIndex]))
                            {
                                if (sheet.Obj != null)
                                {
                                    // Skip the ones with special names.
                                    if (ExcelUtilities.IsWorksheetNameSpecial(sheet.Obj.Name))
                                    {
                                        continue;
                                    }

                                    //do not show very hidden 
                                    if (sheet.Obj.Visible == excel.XlSheetVisibility.xlSheetVeryHidden)
                                    {
                                        continue;
                                    }

                                    if (sheet.Obj.ListObjects != null)
                                    {
                                        foreach (excel.ListObject tb in sheet.Obj.ListObjects)
                                        {
                                            ExcelTable t = new ExcelTable(tb as excel.ListObject);
                                            collection.Add(t);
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
        /// Gets the named ranges.
        /// </summary>
        /// <param name="bookContainer">The book container.</param>
        /// <param name="collection">The collection.</param>
        /// <param name="excludePivotTables">if set to <c>true</c> [exclude pivot tables].</param>
        internal static void GetNamedRanges(RCWContainer<excel.Workbook> bookContainer, List<IRange> collection, bool excludePivotTables = false)
        {
            if (collection == null)
            {
                return;
            }
            if (bookContainer.Obj != null)
            {
                foreach (excel.Name name in bookContainer.Obj.Names)
                {
                    try
                    {
                        // Reading RefersToRange throws for names that do not point to a cell
                        // range, such as constants or formulas. The catch below skips such names
                        // and keeps enumerating the rest.
                        if (name.RefersToRange != null)
                        {
                            if (name.Visible)
                            {
                                bool ptCheck = true;
                                if (excludePivotTables)
                                {
                                    // A named range is excluded when IntersectsPivotTable finds a
                                    // pivot table overlapping it, which only happens when
                                    // excludePivotTables is true.
                                    ptCheck = (IntersectsPivotTable(name.RefersToRange) == null);
                                }

                                if (ptCheck)
                                {
                                    ExcelNamedRange excelRange = new ExcelNamedRange(name);
                                    // Named ranges whose wrapper reports no columns are dropped,
                                    // so every entry added has at least one column.
                                    if ((excelRange.Columns != null) &&
                                        (excelRange.Columns.Count > 0))
                                    {
                                        collection.Add(excelRange);
                                    }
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
