// Stands in for the control suite's enum of how the grid fits its columns to its width (Infragistics.Win.UltraWinGrid.AutoFitStyle).
namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle
    {
        None,
        ResizeAllColumns,
        ExtendLastColumn
    }
}
