// Stands in for the control suite's enum of where a row can be resized from (Infragistics.Win.UltraWinGrid.RowSizingArea).
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSizingArea
    {
        Default,
        RowSelectorsOnly,
        CellsOnly,
        EntireRow
    }
}
