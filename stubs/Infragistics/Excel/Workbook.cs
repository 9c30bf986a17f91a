// Stands in for the suite's spreadsheet library (Infragistics.Excel): a workbook; Save writes its sheets, cells, merges, widths and frozen rows as an XML spreadsheet (the 2003 XML format the spreadsheet program opens).
using System;
using System.Globalization;
using System.Xml;

namespace Infragistics.Excel
{
    public class Workbook
    {
        private const string SS = "urn:schemas-microsoft-com:office:spreadsheet";
        private const string X = "urn:schemas-microsoft-com:office:excel";
        private readonly WorksheetCollection m_oSheets = new WorksheetCollection();

        public WorksheetCollection Worksheets { get { return m_oSheets; } }

        /// <summary>
        /// Unlike the library, which saves a workbook in its binary or Open XML spreadsheet format,
        /// this stub always writes the XML spreadsheet form described above.
        /// </summary>
        public void Save(string fileName)
        {
            XmlWriterSettings oSettings = new XmlWriterSettings();
            oSettings.Indent = true;
            using (XmlWriter w = XmlWriter.Create(fileName, oSettings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", SS);
                w.WriteAttributeString("xmlns", "ss", null, SS);
                w.WriteAttributeString("xmlns", "x", null, X);
                w.WriteStartElement("Styles", SS);
                w.WriteStartElement("Style", SS);
                w.WriteAttributeString("ID", SS, "b");
                w.WriteStartElement("Font", SS);
                w.WriteAttributeString("Bold", SS, "1");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                foreach (Worksheet oSheet in m_oSheets)
                    WriteSheet(w, oSheet);
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static void WriteSheet(XmlWriter w, Worksheet oSheet)
        {
            w.WriteStartElement("Worksheet", SS);
            w.WriteAttributeString("Name", SS, string.IsNullOrEmpty(oSheet.Name) ? "Sheet1" : oSheet.Name);
            w.WriteStartElement("Table", SS);
            foreach (var oCol in oSheet.Columns.Used)
            {
                w.WriteStartElement("Column", SS);
                w.WriteAttributeString("Index", SS, (oCol.Key + 1).ToString(CultureInfo.InvariantCulture));
                // width is in 1/256 of a character; the XML format takes points (about 7 per character)
                w.WriteAttributeString("Width", SS, (oCol.Value.Width * 7 / 256.0).ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();
            }
            foreach (var oRow in oSheet.Rows.Used)
            {
                w.WriteStartElement("Row", SS);
                w.WriteAttributeString("Index", SS, (oRow.Key + 1).ToString(CultureInfo.InvariantCulture));
                foreach (var oCell in oRow.Value.Cells.Used)
                {
                    if (InsideRegion(oSheet, oRow.Key, oCell.Key) != null)
                        continue;
                    WriteCell(w, oCell.Key, 0, oCell.Value.Value, oCell.Value.CellFormat);
                }
                for (int i = 0; i < oSheet.MergedCellsRegions.Count; i++)
                {
                    WorksheetMergedCellsRegion oRegion = oSheet.MergedCellsRegions[i];
                    if (oRegion.FirstRow == oRow.Key)
                        WriteCell(w, oRegion.FirstColumn, oRegion.LastColumn - oRegion.FirstColumn, oRegion.Value, oRegion.CellFormat);
                }
                w.WriteEndElement();
            }
            // rows that hold only merged regions
            for (int i = 0; i < oSheet.MergedCellsRegions.Count; i++)
            {
                WorksheetMergedCellsRegion oRegion = oSheet.MergedCellsRegions[i];
                bool blnWritten = false;
                foreach (var oRow in oSheet.Rows.Used)
                    if (oRow.Key == oRegion.FirstRow)
                        blnWritten = true;
                if (blnWritten)
                    continue;
                w.WriteStartElement("Row", SS);
                w.WriteAttributeString("Index", SS, (oRegion.FirstRow + 1).ToString(CultureInfo.InvariantCulture));
                WriteCell(w, oRegion.FirstColumn, oRegion.LastColumn - oRegion.FirstColumn, oRegion.Value, oRegion.CellFormat);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            if (oSheet.DisplayOptions.PanesAreFrozen)
            {
                w.WriteStartElement("WorksheetOptions", X);
                w.WriteElementString("FreezePanes", X, "");
                // Only the frozen row count reaches the file; this stub ignores FrozenColumns,
                // while the library freezes columns as well.
                w.WriteElementString("SplitHorizontal", X, oSheet.DisplayOptions.FrozenPaneSettings.FrozenRows.ToString(CultureInfo.InvariantCulture));
                w.WriteElementString("TopRowBottomPane", X, oSheet.DisplayOptions.FrozenPaneSettings.FrozenRows.ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static WorksheetMergedCellsRegion InsideRegion(Worksheet oSheet, int row, int column)
        {
            for (int i = 0; i < oSheet.MergedCellsRegions.Count; i++)
            {
                WorksheetMergedCellsRegion r = oSheet.MergedCellsRegions[i];
                if (row >= r.FirstRow && row <= r.LastRow && column >= r.FirstColumn && column <= r.LastColumn)
                    return r;
            }
            return null;
        }

        private static void WriteCell(XmlWriter w, int column, int mergeAcross, object value, WorksheetCellFormat oFormat)
        {
            w.WriteStartElement("Cell", SS);
            w.WriteAttributeString("Index", SS, (column + 1).ToString(CultureInfo.InvariantCulture));
            if (mergeAcross > 0)
                w.WriteAttributeString("MergeAcross", SS, mergeAcross.ToString(CultureInfo.InvariantCulture));
            // Of the cell format only a bold font is written; this stub drops borders, fill
            // patterns, alignment and other font settings, which the library keeps in the saved
            // file.
            if (oFormat.Font.Bold == ExcelDefaultableBoolean.True)
                w.WriteAttributeString("StyleID", SS, "b");
            if (value != null && value != DBNull.Value)
            {
                bool blnNumber = value is int || value is short || value is long || value is double || value is float || value is decimal;
                w.WriteStartElement("Data", SS);
                w.WriteAttributeString("Type", SS, blnNumber ? "Number" : value is DateTime ? "DateTime" : "String");
                w.WriteString(value is DateTime ? ((DateTime)value).ToString("s", CultureInfo.InvariantCulture)
                    : Convert.ToString(value, CultureInfo.InvariantCulture));
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
    }
}
