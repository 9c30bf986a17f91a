// Stands in for how many rows, cells or columns the user may select (Infragistics.Win.UltraWinGrid.SelectType).
namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType
    {
        Default,
        None,
        Single,
        Extended,
        SingleAutoDrag,
        ExtendedAutoDrag
    }
}
