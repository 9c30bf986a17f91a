// Stands in for the suite's spreadsheet library (Infragistics.Excel): one sheet of a workbook.
namespace Infragistics.Excel
{
    public class Worksheet
    {
        private readonly WorksheetRowCollection m_oRows = new WorksheetRowCollection();
        private readonly WorksheetColumnCollection m_oColumns = new WorksheetColumnCollection();
        private readonly WorksheetMergedCellsRegionCollection m_oRegions = new WorksheetMergedCellsRegionCollection();
        private readonly WorksheetDisplayOptions m_oDisplay = new WorksheetDisplayOptions();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public WorksheetRowCollection Rows { get { return m_oRows; } }
        public WorksheetColumnCollection Columns { get { return m_oColumns; } }
        public WorksheetMergedCellsRegionCollection MergedCellsRegions { get { return m_oRegions; } }
        public WorksheetDisplayOptions DisplayOptions { get { return m_oDisplay; } }
    }
}
