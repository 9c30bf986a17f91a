// Stands in for the control suite's enum of where the user can fix a column header (Infragistics.Win.UltraWinGrid.FixedHeaderIndicator).
namespace Infragistics.Win.UltraWinGrid
{
    public enum FixedHeaderIndicator
    {
        Default,
        None,
        Button,
        InHeaderContextMenu,
        InSwapDropDown
    }
}
