// Stands in for the suite's spreadsheet library (Infragistics.Excel): the font settings of a cell format.
using System.Drawing;

namespace Infragistics.Excel
{
    public class WorkbookFont
    {
        public ExcelDefaultableBoolean Bold { get; set; }
        public Color Color { get; set; }
    }
}
