// Stands in for the control suite's node connector line style (Infragistics.Win.UltraWinTree.NodeConnectorStyle).
namespace Infragistics.Win.UltraWinTree
{
    public enum NodeConnectorStyle
    {
        Default = 0,
        None = 1,
        Dotted = 2,
        Solid = 3
    }
}
