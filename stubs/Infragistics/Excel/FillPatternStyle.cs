// Stands in for the suite's spreadsheet library (Infragistics.Excel): the fill pattern of a cell.
namespace Infragistics.Excel
{
    public enum FillPatternStyle
    {
        Default,
        None,
        Solid,
    }
}
