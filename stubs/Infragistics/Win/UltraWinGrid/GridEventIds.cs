// Stands in for the control suite's enum of the grid's events that can be switched off (Infragistics.Win.UltraWinGrid.GridEventIds).
namespace Infragistics.Win.UltraWinGrid
{
    public enum GridEventIds
    {
        AfterActiveRowChanged,
        AfterRowActivate,
        AfterRowCollapsed,
        AfterRowExpanded,
        AfterSortChange,
        SortChanged
    }
}
