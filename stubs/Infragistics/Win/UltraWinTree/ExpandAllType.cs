// Stands in for the control suite's enum of which nodes ExpandAll expands (Infragistics.Win.UltraWinTree.ExpandAllType).
namespace Infragistics.Win.UltraWinTree
{
    public enum ExpandAllType
    {
        Always,
        OnlyNodesWithChildren
    }
}
