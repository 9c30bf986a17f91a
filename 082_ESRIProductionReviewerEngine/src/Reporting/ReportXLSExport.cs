/*
 * Writes a list of reports into one Excel workbook with the Infragistics Excel library, one
 * worksheet per report, and saves it only if the run was not cancelled. ExportToFile checks its
 * inputs and the target folder, then passes each report to CreateExcelReport. That method lays out
 * title, blank line, header lines, column headers, data rows and footer from top to bottom,
 * advancing a running sheet row index. Sheet column 0 is a narrow spacer, so content starts in
 * column 1 and merged lines span columns 1 through the visible-column count. The shared
 * ITrackCancel carries cancellation between the two methods, and cell errors go to the
 * processing-error collection without stopping the export.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using Infragistics.Excel;

namespace ESRI.Production.Reviewer.Engine.Reporting
{
    public class ReportXLSExport
    {
        public ReportXLSExport() { }
   
        public void ExportToFile(string strFileLocation, List<Report> listOfReports, ITrackCancel ipTrackCancel, IPLTSProcessingErrorCollection ipProcessingErrors)
        {
            
            // Null arguments throw, but an empty list only adds an error and returns without
            // building or saving a workbook.
            if (null == listOfReports)
            {
                throw new Exception(string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "listOfReports"));
            }
            if (null == ipTrackCancel)
            {
                throw new Exception(string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "ipTrackCancel"));
            }

            if (null == ipProcessingErrors)
            {
                throw new Exception(string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "ipProcessingErrors"));
            }

            if (0 >= listOfReports.Count())
            {
                ipProcessingErrors.AddError(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingExportMsg2);
                return;
            }

            // Only the folder part of the path is checked; the file itself need not exist yet.
            string pathname = System.IO.Path.GetDirectoryName(strFileLocation);
            if(false == System.IO.Directory.Exists(pathname))
            {
                throw new Exception(string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingExportInvalidPath, pathname));
            }

            // The progressor is optional, so every message update checks it for null, while
            // Continue and Reset are called on the tracker itself.
            if (null != ipTrackCancel.Progressor)
            {                
                ipTrackCancel.Progressor.Message = ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingExportMsg1;
            }

            // One workbook collects every report; each CreateExcelReport call adds its own
            // worksheet to it.
            Infragistics.Excel.Workbook workBook = new Infragistics.Excel.Workbook();

            foreach (Report iter in listOfReports)
            {
                CreateExcelReport(iter, workBook, ipTrackCancel, ipProcessingErrors);

                // Stop before the next report, which would otherwise clear the cancel state.
                if (!ipTrackCancel.Continue())
                {
                    break;
                }
            }

            // Saving happens only while the tracker still allows continuing, so a cancelled export
            // writes no file.
            if (ipTrackCancel.Continue())
            {
                workBook.Save(strFileLocation);
            }
        }

        private void CreateExcelReport(Report report, Infragistics.Excel.Workbook workBook, ITrackCancel ipTrackCancel, IPLTSProcessingErrorCollection ipProcessingErrors)
        {
            // ExportToFile never passes a null workbook, but a null entry in the report list
            // throws here and ends the whole export.
            if (null == report)
            {
                throw new Exception(string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "report"));
            }

            if (null == workBook)
            {
                throw new Exception(string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNullParameter, "workBook"));
            }

            // LONGTITLE fills the merged title row, while SHORTTITLE below names the worksheet.
            var strReportTitle = report.GetProperty("LONGTITLE");

            Infragistics.Excel.Worksheet xlsReportWorksheet;

            int currentDataTableRow = 0; //rows are indexed zero based
            int currentWBColumn = 0;    //columns are indexed zero based

            int iColumnCount = report.ColumnCount;
            int iRowCount = report.RowCount;

            // The visible-column count is the last sheet column of every merged title, header and
            // footer line, because content starts at column 1.
            int iVisibleColumns = VisibleColumnCount(report);

            // The sheet name comes from SHORTTITLE; a repeated short title in one export gets a
            // numbered suffix so each sheet name stays distinct.
            xlsReportWorksheet = workBook.Worksheets.Add(UniqueSheetName(workBook, report.GetProperty("SHORTTITLE")));
            
            // Column 0 stays an empty spacer; on the scale used for report columns below, where
            // widths are multiplied by 256, 1024 is four width units.
            xlsReportWorksheet.Columns[0].Width = 1024;


            // Content starts one column right of the spacer.
            currentWBColumn = 1;

            //title
            Infragistics.Excel.WorksheetMergedCellsRegion oMergeRegion = xlsReportWorksheet.MergedCellsRegions.Add(0, currentWBColumn, 0, iVisibleColumns);
            // The title region covers row 0 from column 1 to iVisibleColumns; with three visible
            // columns it spans columns 1 to 3.
            oMergeRegion.CellFormat.Alignment = Infragistics.Excel.HorizontalCellAlignment.Center;
            oMergeRegion.Value = strReportTitle;

            oMergeRegion.CellFormat.Font.Bold = Infragistics.Excel.ExcelDefaultableBoolean.True;
            oMergeRegion.CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
            oMergeRegion.CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
            oMergeRegion.CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
            // The white bottom border hides the line between title and blank row, so the outline
            // shows only around the outside of the block.
            oMergeRegion.CellFormat.BottomBorderColor = System.Drawing.Color.White;
            oMergeRegion.CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;

            ++currentDataTableRow;

            // Row 1 is a blank spacer merged across the same columns, with side borders continuing
            // the outline.
            Infragistics.Excel.WorksheetMergedCellsRegion oMergeRegionBlankExtraRow = xlsReportWorksheet.MergedCellsRegions.Add(currentDataTableRow, currentWBColumn, currentDataTableRow, iVisibleColumns);
            oMergeRegionBlankExtraRow.Value = "";
            oMergeRegionBlankExtraRow.CellFormat.BottomBorderColor = System.Drawing.Color.White;
            oMergeRegionBlankExtraRow.CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;
            oMergeRegionBlankExtraRow.CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
            oMergeRegionBlankExtraRow.CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
            oMergeRegionBlankExtraRow.CellFormat.BottomBorderColor = System.Drawing.Color.White;
            oMergeRegionBlankExtraRow.CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;

            // Reset rewinds the header so NextLine starts at its first line; NextLine returns null
            // after the last line, which ends the loop below, one merged row per line.
            report.Header.Reset();

            ++currentDataTableRow;
            string strHeader = report.Header.NextLine();
            Infragistics.Excel.WorksheetMergedCellsRegion hMergeRegion;
            while(null != strHeader)
            {
                hMergeRegion = xlsReportWorksheet.MergedCellsRegions.Add(currentDataTableRow, currentWBColumn, currentDataTableRow, iVisibleColumns);
                hMergeRegion.CellFormat.Alignment = Infragistics.Excel.HorizontalCellAlignment.Left;
                hMergeRegion.Value = strHeader;

                hMergeRegion.CellFormat.TopBorderColor = System.Drawing.Color.White;
                hMergeRegion.CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                hMergeRegion.CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                hMergeRegion.CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                hMergeRegion.CellFormat.BottomBorderColor = System.Drawing.Color.White;
                hMergeRegion.CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;

                strHeader = report.Header.NextLine();
                ++currentDataTableRow;
            }

            // A report with no rows gets a blank line and a bold, centred no-data line and then
            // returns, so it has no column headers, frozen panes or footer.
            if (0 == report.RowCount)
            {
                Infragistics.Excel.WorksheetMergedCellsRegion mr = xlsReportWorksheet.MergedCellsRegions.Add(currentDataTableRow, currentWBColumn, currentDataTableRow, iVisibleColumns);
                mr.CellFormat.Alignment = Infragistics.Excel.HorizontalCellAlignment.Left;
                mr.Value = "";
                mr.CellFormat.TopBorderColor = System.Drawing.Color.White;
                mr.CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                mr.CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                mr.CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                mr.CellFormat.BottomBorderColor = System.Drawing.Color.White;
                mr.CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                ++currentDataTableRow;
               
                Infragistics.Excel.WorksheetMergedCellsRegion qMergeRegion = xlsReportWorksheet.MergedCellsRegions.Add(currentDataTableRow, currentWBColumn, currentDataTableRow, iVisibleColumns);
                qMergeRegion.CellFormat.Alignment = Infragistics.Excel.HorizontalCellAlignment.Center;
                qMergeRegion.CellFormat.Font.Bold = Infragistics.Excel.ExcelDefaultableBoolean.True;
                qMergeRegion.Value = ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingNoData;
                qMergeRegion.CellFormat.TopBorderColor = System.Drawing.Color.White;
                qMergeRegion.CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                qMergeRegion.CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                qMergeRegion.CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                qMergeRegion.CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;

                                     
                return;
            }
                        

            #region write column headers
            
            for (int iColumn = 0; iColumn < iColumnCount; iColumn++)
            {
                Column iColumnIter = report.Columns(iColumn);
                if (true == iColumnIter.Visible)
                {
                    // Report widths are scaled by 256; a width of 20 becomes 5120. Wrap and
                    // alignment are set on the whole sheet column so the data cells below inherit
                    // them.
                    xlsReportWorksheet.Columns[currentWBColumn].Width = iColumnIter.Width * 256;
                    xlsReportWorksheet.Columns[currentWBColumn].CellFormat.WrapText = iColumnIter.WrapText ? Infragistics.Excel.ExcelDefaultableBoolean.True : Infragistics.Excel.ExcelDefaultableBoolean.False;
                
                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;
                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;
                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;
                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;

                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].Value = iColumnIter.Header;

                    // Empty colours are left unset, so the cell keeps its default fill and font.
                    if (false == iColumnIter.HeaderBackColor.IsEmpty)
                    {
                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FillPatternForegroundColor = iColumnIter.HeaderBackColor;
                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FillPattern = Infragistics.Excel.FillPatternStyle.Solid;
                    }

                    if (false == iColumnIter.HeaderFontColor.IsEmpty)
                    {                        
                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.Font.Color = iColumnIter.HeaderFontColor;
                    }

                    xlsReportWorksheet.Columns[currentWBColumn].CellFormat.Alignment = ExelHorizontalAlginment(iColumnIter.Alignment);
                    xlsReportWorksheet.Columns[currentWBColumn].CellFormat.VerticalAlignment = ExcelVerticalAlignment (iColumnIter.VerticalAlignment);

                    currentWBColumn += 1;
                }
            }
            // After the loop currentWBColumn is one past the last visible column, so these lines
            // draw the outer left and right edges; with no visible columns they land on column 1
            // and on the spacer column 0.
            xlsReportWorksheet.Rows[currentDataTableRow].Cells[1].CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
            xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn - 1].CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
            ++currentDataTableRow;
            xlsReportWorksheet.DisplayOptions.PanesAreFrozen = true;
            // Everything above the first data row stays frozen; with two header lines the column
            // headers sit on row 4 and five rows are frozen.
            xlsReportWorksheet.DisplayOptions.FrozenPaneSettings.FrozenRows = currentDataTableRow;
            #endregion

            #region wrtie data records


            // Each report's rows start from a fresh cancel state.
            ipTrackCancel.Reset();
            if (null != ipTrackCancel.Progressor)
            {
                ipTrackCancel.Progressor.Message = string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingWriteRecords, iRowCount.ToString());
            }

            Row iRow;
            string strFormat;

            for (int iRowIndex = 0; iRowIndex < iRowCount; iRowIndex++)
            {
                // A cancel during the rows records an error and stops writing rows, but the footer
                // below is still written.
                if(false == ipTrackCancel.Continue())
                {
                    ipProcessingErrors.AddError(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingCancelReport);
                    break;
                }

                iRow = report.Rows(iRowIndex);
                // Rows of hidden groups are skipped without using a sheet row, so the next written
                // row takes their place.
                if (iRow is GroupRow && ((iRow as GroupRow).GroupBy.Hidden == true))
                    continue;

                if (null != ipTrackCancel.Progressor)
                {
                    // The message shows the zero-based index of the row being written.
                    ipTrackCancel.Progressor.Message = string.Format(ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet.ReportingRecordsWritten, iRowIndex.ToString());
                }

                #region write data in the cell
                currentWBColumn = 1;
                // Report columns are walked by their own index while currentWBColumn advances only
                // for visible ones, so a value read as iRow[iColumn] lands in the next free sheet
                // column.
                for (int iColumn = 0; iColumn < iColumnCount; iColumn++)
                {
                    Column iColumnIter = report.Columns(iColumn);
                    if (true == iColumnIter.Visible)
                    {
                       

                        strFormat = iColumnIter.Format;
                        if (0 < strFormat.Length)
                        {
                            // The format string is set before the value; an empty format leaves
                            // the cell's format as it was.
                            xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FormatString = strFormat;
                        }


                        try
                        {
                            // A value that throws is recorded as a processing error, the cell
                            // stays empty, and the loop moves to the next column.
                            xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].Value = iRow[iColumn];
                        }
                        catch(Exception ex)
                        {
                            ipProcessingErrors.AddError(ex.Message);
                        }
                     

                        // Group rows use their own GroupBy colours, and subtotal rows use the
                        // parent group's. The grand total row has no parent; it uses the first
                        // GroupBy's colours when groups exist and black otherwise. All other rows
                        // use black.
                        if (iRow is GroupRow)
                        {
                            GroupRow currentRow = iRow as GroupRow;
                            if (false == currentRow.GroupBy.BackColor.IsEmpty)
                            {
                                xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FillPatternForegroundColor = (iRow as GroupRow).GroupBy.BackColor;
                                xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FillPattern = Infragistics.Excel.FillPatternStyle.Solid;
                            }
                            if (false == currentRow.GroupBy.FontColor.IsEmpty)
                            {
                                xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.Font.Color = (iRow as GroupRow).GroupBy.FontColor;
                            }
                        }
                        else if (iRow is TotalRow)
                        {
                            TotalRow currentRow = iRow as TotalRow;
                            if (null != currentRow.ParentRow)
                            {
                                if (false == currentRow.ParentRow.GroupBy.BackColor.IsEmpty)
                                {
                                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FillPatternForegroundColor = currentRow.ParentRow.GroupBy.BackColor;
                                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FillPattern = Infragistics.Excel.FillPatternStyle.Solid;
                                }
                                if (false == currentRow.ParentRow.GroupBy.FontColor.IsEmpty)
                                {
                                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.Font.Color = currentRow.ParentRow.GroupBy.FontColor;
                                }
                            }
                            else
                            {
                                // GroupBy(0) serves as the top-level group whose colours the grand
                                // total row borrows.
                                if (0 < report.GroupCount)
                                {
                                    //default back color for total row
                                    GroupBy topLevelGroup = report.GroupBy(0);
                                    if (false == topLevelGroup.BackColor.IsEmpty)
                                    {
                                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FillPatternForegroundColor = topLevelGroup.BackColor;
                                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.FillPattern = Infragistics.Excel.FillPatternStyle.Solid;
                                    }
                                    if (false == topLevelGroup.FontColor.IsEmpty)
                                    {
                                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.Font.Color = topLevelGroup.FontColor;
                                    }
                                }
                                else
                                {
                                    xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.Font.Color = System.Drawing.Color.Black;
                                }
                            }
                        }
                        else
                        {
                            xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.Font.Color = System.Drawing.Color.Black;
                        }

                        // Inner cell borders are cleared; only the row's outer left and right
                        // edges get borders after the column loop.
                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;
                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;
                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;
                        xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn].CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;

                        currentWBColumn++;
                    }
                    else
                    {
                        //need to compute for total calculation but could cause an exception when getting data value
                        try
                        {
                            // Errors from hidden columns are dropped silently, unlike those from
                            // visible cells, which are recorded.
                            object o = iRow[iColumn];
                        }
                        catch
                        {}
                    }
                }
                #endregion
                // As in the header row, the outline goes on column 1 and on the last visible
                // column.
                xlsReportWorksheet.Rows[currentDataTableRow].Cells[1].CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                xlsReportWorksheet.Rows[currentDataTableRow].Cells[currentWBColumn - 1].CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                ++currentDataTableRow;
            }
            #endregion

            #region write footer
            currentWBColumn = 1;
            Infragistics.Excel.WorksheetMergedCellsRegion fMergeRegion;
            // Reset rewinds the footer before its lines are counted and read.
            report.Footer.Reset();
            
            int iFooterLineCount = report.Footer.LineCount;
            // Each footer line gets its own merged row, and only the last one gets a visible
            // bottom border closing the outline; with three lines, iLine reaches 3 on the third
            // line, which alone gets it.
            if(0 < iFooterLineCount)
            {
                int iLine = 0;
                string strFooter;

                strFooter = report.Footer.NextLine();
                while (null != strFooter)
                {
                    fMergeRegion = xlsReportWorksheet.MergedCellsRegions.Add(currentDataTableRow, currentWBColumn, currentDataTableRow, iVisibleColumns);
                    fMergeRegion.CellFormat.Alignment = Infragistics.Excel.HorizontalCellAlignment.Left;
                    fMergeRegion.Value = strFooter;
                    fMergeRegion.CellFormat.TopBorderColor = System.Drawing.Color.White;
                    fMergeRegion.CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                    fMergeRegion.CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                    fMergeRegion.CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;

                    ++iLine;
                    if (iFooterLineCount == iLine)
                    {
                        fMergeRegion.CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                    }
                    else
                    {
                        // Earlier lines get a white bottom border, hiding the division between
                        // footer lines.
                        fMergeRegion.CellFormat.BottomBorderColor = System.Drawing.Color.White;
                        fMergeRegion.CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                    }
                    strFooter = report.Footer.NextLine();
                    ++currentDataTableRow;
                }

            }
            else
            {
                // Without a footer, a blank merged row still closes the box with a bottom border.
                Infragistics.Excel.WorksheetMergedCellsRegion qMergeRegion = xlsReportWorksheet.MergedCellsRegions.Add(currentDataTableRow, currentWBColumn, currentDataTableRow, iVisibleColumns);
                qMergeRegion.CellFormat.Alignment = Infragistics.Excel.HorizontalCellAlignment.Left;
                qMergeRegion.Value = "";
                qMergeRegion.CellFormat.TopBorderStyle = Infragistics.Excel.CellBorderLineStyle.None;
                qMergeRegion.CellFormat.LeftBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                qMergeRegion.CellFormat.RightBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                
                qMergeRegion.CellFormat.BottomBorderStyle = Infragistics.Excel.CellBorderLineStyle.Thin;
                ++currentDataTableRow;
            }
            

            #endregion

        }


        #region Helper Methods
        /// <summary>
        /// Returns strName, or strName with a numbered suffix when a sheet of that name already exists.
        /// </summary>
        private string UniqueSheetName(Infragistics.Excel.Workbook workBook, string strName)
        {
            string strCandidate = strName;
            // Each pass tries the next number and compares case-insensitively with existing sheet
            // names; if "Errors" and "Errors (2)" exist, the result is "Errors (3)". A null name
            // skips the loop and is returned as is.
            for (int i = 2; null != strCandidate && workBook.Worksheets.Cast<Infragistics.Excel.Worksheet>().Any(w => string.Equals(w.Name, strCandidate, StringComparison.OrdinalIgnoreCase)); ++i)
            {
                string strSuffix = " (" + i.ToString() + ")";
                // The base is cut so the candidate stays within 31 characters, Excel's sheet-name
                // limit; a 40-character name with " (2)" keeps its first 27 characters.
                strCandidate = strName.Substring(0, Math.Min(strName.Length, 31 - strSuffix.Length)) + strSuffix;
            }
            return strCandidate;
        }

        private int VisibleColumnCount(Report report)
        {
            // A null report counts as having no visible columns.
            if (null == report)
                return 0;

            int iCount = 0;
            Column cur;
            for (int i = 0; i < report.ColumnCount; ++i)
            {
                cur = report.Columns(i);
                if (cur .Visible)
                {
                    ++iCount;
                }
            }
            return iCount;
        }
        
        private Infragistics.Excel.HorizontalCellAlignment  ExelHorizontalAlginment(reportHorizontalAlignment eAlignment)
        {
            // Values outside the four mapped ones fall back to Left, the same as reportHALeft.
            switch(eAlignment)
            {
                case reportHorizontalAlignment.reportHALeft:
                    return Infragistics.Excel.HorizontalCellAlignment.Left;
                case reportHorizontalAlignment.reportHARight:
                    return Infragistics.Excel.HorizontalCellAlignment.Right;
                case reportHorizontalAlignment.reportHACenter:
                    return Infragistics.Excel.HorizontalCellAlignment.Center;
                case reportHorizontalAlignment.reportHAJustify:
                    return Infragistics.Excel.HorizontalCellAlignment.Justify;
               
                default:
                    return Infragistics.Excel.HorizontalCellAlignment.Left;
            };

        }

        private Infragistics.Excel.VerticalCellAlignment  ExcelVerticalAlignment (reportVerticalAlignment  eAlignment)
        {
            // Values outside the three mapped ones fall back to Bottom, the same as
            // reportVABottom.
            switch(eAlignment)
            {
                case reportVerticalAlignment.reportVABottom:
                    return Infragistics.Excel.VerticalCellAlignment.Bottom;
                case reportVerticalAlignment.reportVACenter:
                    return Infragistics.Excel.VerticalCellAlignment.Center;
                case reportVerticalAlignment.reportVATop:
                    return Infragistics.Excel.VerticalCellAlignment.Top;

                default:
                    return Infragistics.Excel.VerticalCellAlignment.Bottom;
            };            
        }
        #endregion
    }
}
