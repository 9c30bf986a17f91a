// Stands in for the control suite's enum of a node's position relative to another (Infragistics.Win.UltraWinTree.NodePosition).
namespace Infragistics.Win.UltraWinTree
{
    public enum NodePosition
    {
        First,
        Last,
        Next,
        Previous
    }
}
