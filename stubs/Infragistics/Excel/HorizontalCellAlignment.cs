// Stands in for the suite's spreadsheet library (Infragistics.Excel): the horizontal alignment of a cell.
namespace Infragistics.Excel
{
    public enum HorizontalCellAlignment
    {
        Default,
        General,
        Left,
        Center,
        Right,
        Fill,
        Justify,
        CenterAcrossSelection,
    }
}
