// Stands in for the control suite's enum of when a node shows its expansion indicator (Infragistics.Win.UltraWinTree.ShowExpansionIndicator).
namespace Infragistics.Win.UltraWinTree
{
    public enum ShowExpansionIndicator
    {
        Default,
        Always,
        Never,
        CheckOnDisplay,
        CheckOnExpand
    }
}
