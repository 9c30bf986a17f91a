// Stands in for the suite's spreadsheet library (Infragistics.Excel): a block of cells shown as one, holding one value.
namespace Infragistics.Excel
{
    public class WorksheetMergedCellsRegion
    {
        private readonly WorksheetCellFormat m_oFormat = new WorksheetCellFormat();

        internal WorksheetMergedCellsRegion(int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        public int FirstRow { get; private set; }
        public int FirstColumn { get; private set; }
        public int LastRow { get; private set; }
        public int LastColumn { get; private set; }
        public object Value { get; set; }
        public WorksheetCellFormat CellFormat { get { return m_oFormat; } }
    }
}
