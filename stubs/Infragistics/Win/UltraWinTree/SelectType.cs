// Stands in for the control suite's node selection kind (Infragistics.Win.UltraWinTree.SelectType).
namespace Infragistics.Win.UltraWinTree
{
    public enum SelectType
    {
        Default = 0,
        None = 1,
        Single = 2,
        Extended = 3,
        SingleAutoDrag,
        ExtendedAutoDrag
    }
}
