// Stands in for the control suite's tree view style (Infragistics.Win.UltraWinTree.ViewStyle): nodes only, or
// nodes with columns.
namespace Infragistics.Win.UltraWinTree
{
    public enum ViewStyle
    {
        Standard
    }
}
