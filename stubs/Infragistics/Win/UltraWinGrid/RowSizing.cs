// Stands in for the control suite's enum of how rows are sized (Infragistics.Win.UltraWinGrid.RowSizing).
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSizing
    {
        Default,
        Fixed,
        Free,
        Synchronized,
        AutoFixed,
        AutoFree
    }
}
