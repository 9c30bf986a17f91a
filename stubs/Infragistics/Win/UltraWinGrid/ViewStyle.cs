// Stands in for the control suite's grid view style (Infragistics.Win.UltraWinGrid.ViewStyle): one band or a
// hierarchy of bands.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyle
    {
        SingleBand
    }
}
