// Stands in for the control suite's enum of what a key or command does in the grid (Infragistics.Win.UltraWinGrid.UltraGridAction).
namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraGridAction
    {
        AboveCell,
        BelowCell,
        CommitRow,
        EnterEditMode,
        ExitEditMode,
        FirstRowFirstCell,
        LastCellInRow,
        LastRowFirstCell,
        NextCell,
        NextCellByTab,
        PrevCell,
        PrevCellByTab,
        ToggleEditMode
    }
}
