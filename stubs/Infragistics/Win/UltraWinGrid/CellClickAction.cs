// Stands in for what a click on a cell does (Infragistics.Win.UltraWinGrid.CellClickAction).
namespace Infragistics.Win.UltraWinGrid
{
    public enum CellClickAction
    {
        Default,
        Edit,
        RowSelect,
        CellSelect,
        EditAndSelectText
    }
}
