// Stands in for the suite's spreadsheet library (Infragistics.Excel): the frozen rows and columns of a worksheet.
namespace Infragistics.Excel
{
    public class FrozenPaneSettings
    {
        public int FrozenRows { get; set; }
        public int FrozenColumns { get; set; }
    }
}
