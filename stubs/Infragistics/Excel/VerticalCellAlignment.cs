// Stands in for the suite's spreadsheet library (Infragistics.Excel): the vertical alignment of a cell.
namespace Infragistics.Excel
{
    public enum VerticalCellAlignment
    {
        Default,
        Top,
        Center,
        Bottom,
        Justify,
    }
}
