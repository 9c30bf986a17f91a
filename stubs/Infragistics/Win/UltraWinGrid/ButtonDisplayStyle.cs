// Stands in for the control suite's enum of when a cell's button is shown (Infragistics.Win.UltraWinGrid.ButtonDisplayStyle).
namespace Infragistics.Win.UltraWinGrid
{
    public enum ButtonDisplayStyle
    {
        OnMouseEnter,
        Always,
        OnCellActivate,
        OnRowActivate
    }
}
