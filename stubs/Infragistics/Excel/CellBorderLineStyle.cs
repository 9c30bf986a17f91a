// Stands in for the suite's spreadsheet library (Infragistics.Excel): the line style of a cell border.
namespace Infragistics.Excel
{
    public enum CellBorderLineStyle
    {
        Default,
        None,
        Thin,
        Medium,
        Thick,
        Double,
        Dotted,
        Dashed,
    }
}
