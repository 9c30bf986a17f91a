// Stands in for the control suite's empty row style (Infragistics.Win.UltraWinGrid.EmptyRowStyle): how the rows
// drawn below the last data row look.
namespace Infragistics.Win.UltraWinGrid
{
    public enum EmptyRowStyle
    {
        HideRowSelector
    }
}
