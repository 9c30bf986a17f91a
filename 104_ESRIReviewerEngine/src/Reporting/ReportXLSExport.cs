/*
 * Writes a list of reports into one Excel workbook through the Infragistics Excel API, with one
 * worksheet per report, and saves the workbook to a single file. ExportToFile validates its inputs
 * and then calls CreateExcelReport for each report. Those calls share one Workbook, the
 * ITrackCancel and the error collection, and the workbook is saved only if the run was not
 * cancelled. CreateExcelReport lays out each sheet from top to bottom with a running row counter:
 * long title, a blank spacer, header lines, column headings, data rows, then footer lines, all
 * framed by thin side borders starting at column 1. Cell write failures and cancellation go into
 * the error collection rather than being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using Infragistics.Excel;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine.Reporting
{
    public class ReportXLSExport
    {
        public ReportXLSExport()
        {
        }
                    
        /// <summary>
        /// Exports every report in listOfReports into one new workbook saved at strFileLocation. A
        /// null argument throws. An empty list records a message and returns without writing a
        /// file. If the user cancels during any report, the loop stops and the workbook is not
        /// saved.
        /// </summary>
        public void ExportToFile(string strFileLocation, List<Report> listOfReports, ITrackCancel ipTrackCancel, IPLTSProcessingErrorCollection ipProcessingErrors)
        {            
            if (null == listOfReports)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "listOfReports"));
            }

            if (null == (object)ipTrackCancel)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipTrackCancel"));
            }

            if (null == ipProcessingErrors)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipProcessingErrors"));
            }
            
            // Return without error if there are no reports to export
            if (0 >= listOfReports.Count())
            {
                ipProcessingErrors.AddError(ReviewerEngineDotNet.ReportingExportMsg2);
                return;
            }

            // Cache the directory related to the output file path.
            string filepathDirectory = Path.GetDirectoryName(strFileLocation);

            // Ensure the directory exists, or thow an exception.
            if (false == Directory.Exists(filepathDirectory))
            {
                // The target directory must already exist; it is never created, and the check runs
                // before any worksheet is built.
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingExportInvalidPath, filepathDirectory));
            }

            // Let the user know that the export is running.
            if (null != ipTrackCancel.Progressor)
            {
                ipTrackCancel.Progressor.Message = ReviewerEngineDotNet.ReportingExportMsg1;
            }

            // One workbook collects every report's worksheet, and nothing reaches disk until the
            // single Save call below.
            Workbook workBook = new Workbook();

            foreach (Report report in listOfReports)
            {
                // Reports are written in list order, each adding one worksheet to the shared
                // workbook.
                CreateExcelReport(report, workBook, ipTrackCancel, ipProcessingErrors);

                // Stop before the next report, which would otherwise clear the cancel state.
                if (!ipTrackCancel.Continue())
                {
                    break;
                }
            }

            // The break above only leaves the loop; this second check is what keeps a cancelled
            // export from being saved.
            if (ipTrackCancel.Continue())
            {
                workBook.Save(strFileLocation);
            }
        }

        /// <summary>
        /// Writes one report as a new worksheet. Column 0 is a narrow empty margin, and report
        /// content occupies columns 1 through the visible column count. iWorkbookRows is the next
        /// free row and advances after every written row. For example, with 2 header lines: row 0
        /// is the title, row 1 the spacer, rows 2–3 the header lines, row 4 the column headings,
        /// data starts at row 5, and the first 5 rows are frozen. A report with no rows gets a
        /// no-data block instead of headings, data and footer.
        /// </summary>
        private void CreateExcelReport(Report report, Workbook workBook, ITrackCancel ipTrackCancel, IPLTSProcessingErrorCollection ipProcessingErrors)
        {
            if (null == report)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "report"));
            }

            if (null == workBook)
            {
                throw new Exception(String.Format(ReviewerEngineDotNet.ReportingNullParameter, "workBook"));
            }

            // Start at zero.
            int iWorkbookRows = 0;

            //  Initialize the number of columns and rows in the report.
            int iColumnCount = report.ColumnCount;
            int iRowCount = report.RowCount;
            // Every merged title, header and footer region spans columns 1..iVisibleColumnCount,
            // so it lines up with the last data column, and hidden columns take no sheet column.
            // For example, 5 report columns of which 3 are visible give regions over columns 1–3.
            int iVisibleColumnCount = VisibleColumnCount(report);

            // Report: Long Title
            string strLongTitle = report.GetProperty("LONGTITLE");

            //  Create the spreadsheet.
            Worksheet workSheet = workBook.Worksheets.Add(UniqueSheetName(workBook, report.GetProperty("SHORTTITLE")));

            // Setting the first column width to a large value.
            workSheet.Columns[0].Width = 1024;

            //  The starting column index is column 1 (e.g. A in excel).
            int iWorkbookColumns = 1;
            
            // Add Long Title to Worksheet
            WorksheetMergedCellsRegion mergedCellsRegion1 = workSheet.MergedCellsRegions.Add(0, iWorkbookColumns, 0, iVisibleColumnCount);
            mergedCellsRegion1.CellFormat.Alignment = HorizontalCellAlignment.Center;
            mergedCellsRegion1.Value = strLongTitle;
            mergedCellsRegion1.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
            mergedCellsRegion1.CellFormat.TopBorderStyle = CellBorderLineStyle.Thin;
            mergedCellsRegion1.CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
            mergedCellsRegion1.CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
            mergedCellsRegion1.CellFormat.BottomBorderColor = Color.White;
            mergedCellsRegion1.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;

            // We wrote the long title to the Worksheet, thus adding number of rows written by 1.
            iWorkbookRows++;

            // Add the row header to worksheet
            WorksheetMergedCellsRegion mergedCellsRegion2 = workSheet.MergedCellsRegions.Add(iWorkbookRows, iWorkbookColumns, iWorkbookRows, iVisibleColumnCount);
            mergedCellsRegion2.Value = "";
            mergedCellsRegion2.CellFormat.BottomBorderColor = Color.White;
            mergedCellsRegion2.CellFormat.TopBorderStyle = CellBorderLineStyle.None;
            mergedCellsRegion2.CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
            mergedCellsRegion2.CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
            mergedCellsRegion2.CellFormat.BottomBorderColor = Color.White;
            mergedCellsRegion2.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;

            // Reset the Report header lines back to the first line
            report.Header.Reset();

            // We wrote one row as a header to the worksheet, thus adding 1 to rows.
            iWorkbookRows++;

            // Get the first header line from the report.
            string strReportHeader = report.Header.NextLine();

            // Add the Report header to the Worksheet
            while(null != strReportHeader)
            {
                // Each header line becomes one left-aligned merged row. White top and bottom
                // borders keep consecutive lines visually joined inside the side frame.
                WorksheetMergedCellsRegion mergedCellsRegion3 = workSheet.MergedCellsRegions.Add(iWorkbookRows, iWorkbookColumns, iWorkbookRows, iVisibleColumnCount);
                mergedCellsRegion3.CellFormat.Alignment = HorizontalCellAlignment.Left;
                mergedCellsRegion3.Value = strReportHeader;
                mergedCellsRegion3.CellFormat.TopBorderColor = Color.White;
                mergedCellsRegion3.CellFormat.TopBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsRegion3.CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsRegion3.CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsRegion3.CellFormat.BottomBorderColor = Color.White;
                mergedCellsRegion3.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;

                // Get the next line for the report
                strReportHeader = report.Header.NextLine();

                // We wrote one row to the worksheet, thus adding 1 to rows.
                iWorkbookRows++;
            }

            //  If the report doesn't have any records, just add No Data to the Worksheet
            //  and return.
            if (0 == report.RowCount)
            {
                // With no rows, a blank row and then a bold, centred no-data message are added and
                // the method returns early. The sheet then has no column headings, frozen panes or
                // footer.
                WorksheetMergedCellsRegion mergedCellsNoData1 = workSheet.MergedCellsRegions.Add(iWorkbookRows, iWorkbookColumns, iWorkbookRows, iVisibleColumnCount);
                mergedCellsNoData1.CellFormat.Alignment = HorizontalCellAlignment.Left;
                mergedCellsNoData1.Value = "";
                mergedCellsNoData1.CellFormat.TopBorderColor = Color.White;
                mergedCellsNoData1.CellFormat.TopBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsNoData1.CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsNoData1.CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsNoData1.CellFormat.BottomBorderColor = Color.White;
                mergedCellsNoData1.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;

                iWorkbookRows++;

                // This second region closes the frame with a bottom border in the default colour.
                WorksheetMergedCellsRegion mergedCellsNoData2 = workSheet.MergedCellsRegions.Add(iWorkbookRows, iWorkbookColumns, iWorkbookRows, iVisibleColumnCount);
                mergedCellsNoData2.CellFormat.Alignment = HorizontalCellAlignment.Center;
                mergedCellsNoData2.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                mergedCellsNoData2.Value = ReviewerEngineDotNet.ReportingNoData;
                mergedCellsNoData2.CellFormat.TopBorderColor = Color.White;
                mergedCellsNoData2.CellFormat.TopBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsNoData2.CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsNoData2.CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsNoData2.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;

                // Don't do anything else if there is not data in the report.
                return;
            }

            //  Add the header columns.
            for (int iWrite = 0; iWrite < iColumnCount; iWrite++)
            {
                // check to see if the current column is visible
                Column col = report.Columns(iWrite);
                // Hidden columns are skipped entirely, so iWorkbookColumns advances only on
                // visible ones and sheet column k holds the k-th visible report column. Report
                // widths are in characters and are multiplied by 256 into the sheet unit, so a
                // Width of 12 becomes 3072.
                if (col.Visible)
                {
                    //  Set the column width
                    workSheet.Columns[iWorkbookColumns].Width = col.Width * 256;
                    // Wrap text is set on the whole sheet column, so it covers the heading and
                    // every data cell written later in that column.
                    workSheet.Columns[iWorkbookColumns].CellFormat.WrapText = (col.WrapText ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False);

                    //  Clear out the legacy format
                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.TopBorderStyle = CellBorderLineStyle.None;
                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.LeftBorderStyle = CellBorderLineStyle.None;
                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.RightBorderStyle = CellBorderLineStyle.None;
                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.BottomBorderStyle = CellBorderLineStyle.None;

                    //  Create the column header and column format.
                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].Value = col.Header;
                    // Header fill and font colour are applied only when the column defines them;
                    // an empty Color leaves the workbook default.
                    if (!col.HeaderBackColor.IsEmpty)
                    {
                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FillPatternForegroundColor = col.HeaderBackColor;
                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FillPattern = FillPatternStyle.Solid;
                    }
                    if (!col.HeaderFontColor.IsEmpty)
                    {
                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.Font.Color = col.HeaderFontColor;
                    }

                    // Alignment is also set on the whole sheet column, so the data cells below
                    // inherit it.
                    workSheet.Columns[iWorkbookColumns].CellFormat.Alignment = ExelHorizontalAlginment(col.Alignment);
                    workSheet.Columns[iWorkbookColumns].CellFormat.VerticalAlignment = ExcelVerticalAlignment(col.VerticalAlignment);

                    //  Advance to the next column.
                    iWorkbookColumns++;
                }
            }

            //  Create a border to the header.
            workSheet.Rows[iWorkbookRows].Cells[1].CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
            // iWorkbookColumns now points one past the last visible column, so iWorkbookColumns -
            // 1 is the rightmost heading cell. These two borders carry the side frame through the
            // heading row.
            workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns - 1].CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;

            //  Advance to the next row.
            iWorkbookRows++;

            //  Freeze the report so the column headers always stay.
            workSheet.DisplayOptions.PanesAreFrozen = true;
            // iWorkbookRows has already moved past the heading row, so every row from the title
            // through the column headings stays frozen while scrolling.
            workSheet.DisplayOptions.FrozenPaneSettings.FrozenRows = iWorkbookRows;
            // Resets the tracker just before the per-record loop, so the Continue checks inside it
            // start from a fresh state.
            ipTrackCancel.Reset();

            //  Update the progressor message.
            if (null != ipTrackCancel.Progressor)
            {
                ipTrackCancel.Progressor.Message = String.Format(ReviewerEngineDotNet.ReportingWriteRecords, iRowCount.ToString());
            }

            // Rows are taken from the report's flat row list by index. A skipped row does not
            // advance iWorkbookRows, so the sheet has no gaps.
            for (int iWriteRows = 0; iWriteRows < iRowCount; iWriteRows++)
            {
                //  Bail out if the user clicks cancel on the progressor
                if (!ipTrackCancel.Continue())
                {
                    // Cancelling records a message and stops writing rows, but the footer below is
                    // still added; ExportToFile then skips saving.
                    ipProcessingErrors.AddError(ReviewerEngineDotNet.ReportingCancelReport);
                    break;
                }

                //  Update progressor with current record being written.
                Row row = report.Rows(iWriteRows);

                //  Only write out the row if it doesn't have a parent whose hidden flag is true.
                if (!(row is GroupRow) || !((row as GroupRow).GroupBy.Hidden))
                {
                    // Only GroupRows whose GroupBy is marked Hidden are skipped; any other row,
                    // including a TotalRow, is written.
                    if (null != ipTrackCancel.Progressor)
                    {
                        ipTrackCancel.Progressor.Message = String.Format(ReviewerEngineDotNet.ReportingRecordsWritten, iWriteRows.ToString());
                    }
                    
                    //  Reset the column to start at 1.
                    iWorkbookColumns = 1;
                    
                    //  Advance through each column.
                    for (int iRow = 0; iRow < iColumnCount; iRow++)
                    {
                        // This inner loop walks report columns by index and writes only the
                        // visible ones. Once a hidden column has been passed, the report column
                        // index and the sheet column index differ.
                        Column col = report.Columns(iRow);
                        if (col.Visible)
                        {
                            //  Format the column based on the report column format (e.g. #.##).
                            string strColFormat = col.Format;
                            // An empty Format leaves the cell's number format untouched.
                            if (0 < strColFormat.Length)
                            {
                                workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FormatString = strColFormat;
                            }

                            // A value that cannot be read or stored is logged to
                            // ipProcessingErrors and the cell is left without a value. The row and
                            // the export carry on.
                            try
                            {
                                workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].Value = row[iRow];
                            }
                            catch (Exception exc)
                            {
                                ipProcessingErrors.AddError(exc.Message);
                            }

                            // Colouring rules: a GroupRow uses its own GroupBy colours. A TotalRow
                            // uses its parent group's colours, or the first report GroupBy when it
                            // has no parent, or black text when the report has no groups. Any
                            // other row gets black text.
                            if (row is GroupRow)
                            {
                                GroupRow groupRow = row as GroupRow;
                                if (!(row as GroupRow).GroupBy.BackColor.IsEmpty)
                                {
                                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FillPatternForegroundColor = (row as GroupRow).GroupBy.BackColor;
                                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FillPattern = FillPatternStyle.Solid;
                                }
                                if (!groupRow.GroupBy.FontColor.IsEmpty)
                                {
                                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.Font.Color = (row as GroupRow).GroupBy.FontColor;
                                }
                            }

                            else if (row is TotalRow)
                            {
                                if (null != row.ParentRow)
                                {
                                    if (!row.ParentRow.GroupBy.BackColor.IsEmpty)
                                    {
                                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FillPatternForegroundColor = row.ParentRow.GroupBy.BackColor;
                                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FillPattern = FillPatternStyle.Solid;
                                    }
                                    if (!row.ParentRow.GroupBy.FontColor.IsEmpty)
                                    {
                                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.Font.Color = row.ParentRow.GroupBy.FontColor;
                                    }
                                }
                                else if (0 < report.GroupCount)
                                {
                                    GroupBy groupBy = report.GroupBy(0);
                                    if (!groupBy.BackColor.IsEmpty)
                                    {
                                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FillPatternForegroundColor = groupBy.BackColor;
                                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.FillPattern = FillPatternStyle.Solid;
                                    }
                                    if (!groupBy.FontColor.IsEmpty)
                                    {
                                        workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.Font.Color = groupBy.FontColor;
                                    }
                                }
                                else
                                {
                                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.Font.Color = Color.Black; 
                                }
                            }
                            else
                            {
                                workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.Font.Color = Color.Black; 
                            }

                            //  Clear out the legacy format
                            workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.TopBorderStyle = CellBorderLineStyle.None;
                            workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.LeftBorderStyle = CellBorderLineStyle.None;
                            workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.RightBorderStyle = CellBorderLineStyle.None;
                            workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns].CellFormat.BottomBorderStyle = CellBorderLineStyle.None;

                            //  Advance to the next column.
                            iWorkbookColumns++;
                        }
                        else
                        {
                            // Hidden columns are still read through the indexer, with every
                            // exception ignored. For a TotalRow, that read can compute and cache
                            // the column's total.
                            try
                            {
                                var temp = row[iRow]; // read the value in the column even if the column is not visible
                            }
                            catch
                            {
                            }
                        }
                    }

                    //  Add the row border to the left and right columns.
                    workSheet.Rows[iWorkbookRows].Cells[1].CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
                    // Closes the side frame for this data row, with the left edge on column 1 and
                    // the right edge on the last visible column.
                    workSheet.Rows[iWorkbookRows].Cells[iWorkbookColumns - 1].CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;

                    //  Advance to the next row.
                    iWorkbookRows++;
                }
            }
            
            //  Reset the column to the first column.
            iWorkbookColumns = 1;

            //  Loop through the footer.
            report.Footer.Reset();
            // LineCount is used to find the final footer line, which gets a visible bottom border
            // to close the frame; earlier lines get white bottom borders. For example, with 3
            // footer lines only the third has a visible bottom edge.
            int iFooterLines = report.Footer.LineCount;
            int iLines = 0;            
            if (0 < iFooterLines)
            {
                string strFooterLine = report.Footer.NextLine();
                while (null != strFooterLine)
                {
                    // Footer regions start at column 1 because iWorkbookColumns was reset above,
                    // after the data loop left it past the last column.
                    WorksheetMergedCellsRegion mergedCellsRegion4 = workSheet.MergedCellsRegions.Add(iWorkbookRows, iWorkbookColumns, iWorkbookRows, iVisibleColumnCount);
                    mergedCellsRegion4.CellFormat.Alignment = HorizontalCellAlignment.Left;
                    mergedCellsRegion4.Value = strFooterLine;
                    mergedCellsRegion4.CellFormat.TopBorderColor = Color.White;
                    mergedCellsRegion4.CellFormat.TopBorderStyle = CellBorderLineStyle.Thin;
                    mergedCellsRegion4.CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
                    mergedCellsRegion4.CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
                    iLines++;

                    if(iFooterLines == iLines)
                    {
                        mergedCellsRegion4.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;
                    }
                    else
                    {
                        mergedCellsRegion4.CellFormat.BottomBorderColor = Color.White;
                        mergedCellsRegion4.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;
                    }

                    strFooterLine = report.Footer.NextLine();

                    // Keep track of the number of rows we added.
                    iWorkbookRows++;
                }
            }
            else
            {
                // With no footer, one empty row carries the bottom border that closes the frame.
                WorksheetMergedCellsRegion mergedCellsEmpty = workSheet.MergedCellsRegions.Add(iWorkbookRows, iWorkbookColumns, iWorkbookRows, iVisibleColumnCount);
                mergedCellsEmpty.CellFormat.Alignment = HorizontalCellAlignment.Left;
                mergedCellsEmpty.Value = "";
                mergedCellsEmpty.CellFormat.TopBorderStyle = CellBorderLineStyle.None;
                mergedCellsEmpty.CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsEmpty.CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
                mergedCellsEmpty.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;

                // Keep track of the number of rows we added.
                iWorkbookRows++;
            }
        }

        /// <summary>
        /// Returns strName, or strName with a numbered suffix when a sheet of that name already exists.
        /// </summary>
        private string UniqueSheetName(Workbook workBook, string strName)
        {
            string strCandidate = strName;
            // Names are compared case-insensitively, and suffixes (2), (3) and so on are tried
            // until one is unused. Each try cuts the original name so that name plus suffix fits
            // the 31-character Excel sheet-name limit. For example, if "Errors" exists the result
            // is "Errors (2)", and a 30-character name with " (2)" keeps only its first 27
            // characters. A null name is returned unchanged without searching.
            for (int i = 2; null != strCandidate && workBook.Worksheets.Cast<Worksheet>().Any(w => string.Equals(w.Name, strCandidate, StringComparison.OrdinalIgnoreCase)); ++i)
            {
                string strSuffix = " (" + i.ToString() + ")";
                strCandidate = strName.Substring(0, Math.Min(strName.Length, 31 - strSuffix.Length)) + strSuffix;
            }
            return strCandidate;
        }

        /// <summary>
        /// Counts the columns whose Visible flag is set, and a null report counts as 0. The result
        /// sizes every merged region in CreateExcelReport.
        /// </summary>
        private int VisibleColumnCount(Report report)
        {
            if (null == report)
            {
                return 0;
            }

            int iVisibleColumnCount = 0;
            for (int iPos = 0; iPos < report.ColumnCount; iPos++)
            {
                if (report.Columns(iPos).Visible)
                {
                    iVisibleColumnCount++;
                }
            }

            return iVisibleColumnCount;
        }

        /// <summary>
        /// Maps the report's horizontal alignment onto the Excel one; any value not listed falls
        /// back to Left.
        /// </summary>
        private HorizontalCellAlignment ExelHorizontalAlginment(reportHorizontalAlignment eAlignment)
        {
            switch (eAlignment)
            {
                case reportHorizontalAlignment.reportHALeft: return HorizontalCellAlignment.Left;
                case reportHorizontalAlignment.reportHARight: return HorizontalCellAlignment.Right;
                case reportHorizontalAlignment.reportHACenter: return HorizontalCellAlignment.Center;
                case reportHorizontalAlignment.reportHAJustify: return HorizontalCellAlignment.Justify;
            }
            return HorizontalCellAlignment.Left;
        }

        /// <summary>
        /// Maps the report's vertical alignment onto the Excel one; any value not listed falls back
        /// to Bottom.
        /// </summary>
        private VerticalCellAlignment ExcelVerticalAlignment(reportVerticalAlignment eAlignment)
        {
            switch (eAlignment)
            {
                case reportVerticalAlignment.reportVABottom: return VerticalCellAlignment.Bottom;
                case reportVerticalAlignment.reportVACenter: return VerticalCellAlignment.Center;
                case reportVerticalAlignment.reportVATop: return VerticalCellAlignment.Top;
            }
            return VerticalCellAlignment.Bottom;
        }
    }
}
