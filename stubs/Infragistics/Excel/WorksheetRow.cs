// Stands in for the suite's spreadsheet library (Infragistics.Excel): one row of a worksheet.
namespace Infragistics.Excel
{
    public class WorksheetRow
    {
        private readonly WorksheetCellCollection m_oCells = new WorksheetCellCollection();

        public WorksheetCellCollection Cells { get { return m_oCells; } }
    }
}
