// Stands in for the control suite's enum of whether a node's cells can be edited (Infragistics.Win.UltraWinTree.AllowCellEdit).
namespace Infragistics.Win.UltraWinTree
{
    public enum AllowCellEdit
    {
        Default,
        Disabled,
        ReadOnly,
        Full
    }
}
