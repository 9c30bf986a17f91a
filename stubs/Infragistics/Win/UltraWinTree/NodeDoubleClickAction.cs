// Stands in for the control suite's node double-click action (Infragistics.Win.UltraWinTree.NodeDoubleClickAction).
namespace Infragistics.Win.UltraWinTree
{
    public enum NodeDoubleClickAction
    {
        Default = 0,
        None = 1,
        ToggleExpansion = 2,
        ToggleCheckbox = 3
    }
}
