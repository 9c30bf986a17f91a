// Stands in for the control suite's row refresh kind (Infragistics.Win.UltraWinGrid.RefreshRow): what a refresh
// of the grid's rows does.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RefreshRow
    {
        ReloadData
    }
}
