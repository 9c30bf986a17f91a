// Stands in for the control suite's enum of when edits are written to the data source (Infragistics.Win.UltraWinGrid.UpdateMode).
namespace Infragistics.Win.UltraWinGrid
{
    public enum UpdateMode
    {
        OnRowChange,
        OnCellChange,
        OnUpdate,
        OnRowChangeOrLostFocus,
        OnCellChangeOrLostFocus
    }
}
