// Stands in for the suite's spreadsheet library (Infragistics.Excel): the format of a cell, column or merged region.
using System.Drawing;

namespace Infragistics.Excel
{
    public class WorksheetCellFormat
    {
        private readonly WorkbookFont m_oFont = new WorkbookFont();

        public HorizontalCellAlignment Alignment { get; set; }
        public VerticalCellAlignment VerticalAlignment { get; set; }
        public ExcelDefaultableBoolean WrapText { get; set; }
        public WorkbookFont Font { get { return m_oFont; } }
        public CellBorderLineStyle TopBorderStyle { get; set; }
        public CellBorderLineStyle LeftBorderStyle { get; set; }
        public CellBorderLineStyle RightBorderStyle { get; set; }
        public CellBorderLineStyle BottomBorderStyle { get; set; }
        public Color TopBorderColor { get; set; }
        public Color BottomBorderColor { get; set; }
        public FillPatternStyle FillPattern { get; set; }
        public Color FillPatternForegroundColor { get; set; }
        public string FormatString { get; set; }
    }
}
