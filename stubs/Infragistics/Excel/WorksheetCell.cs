// Stands in for the suite's spreadsheet library (Infragistics.Excel): one cell of a worksheet row.
namespace Infragistics.Excel
{
    public class WorksheetCell
    {
        private readonly WorksheetCellFormat m_oFormat = new WorksheetCellFormat();

        public object Value { get; set; }
        public WorksheetCellFormat CellFormat { get { return m_oFormat; } }
    }
}
