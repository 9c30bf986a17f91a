// Stands in for the suite's spreadsheet library (Infragistics.Excel): one column of a worksheet (width in 1/256 of a character).
namespace Infragistics.Excel
{
    public class WorksheetColumn
    {
        private readonly WorksheetCellFormat m_oFormat = new WorksheetCellFormat();

        public int Width { get; set; }
        public WorksheetCellFormat CellFormat { get { return m_oFormat; } }
    }
}
