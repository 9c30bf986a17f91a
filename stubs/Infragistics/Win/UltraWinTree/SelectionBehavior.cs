// Stands in for the control suite's tree selection choice (Infragistics.Win.UltraWinTree.SelectionBehavior).
namespace Infragistics.Win.UltraWinTree
{
    public enum SelectionBehavior
    {
        Default = 0,
        OnlyOne = 1,
        Extended = 2,
        None = 3,
        ExplorerStyle = 4,
        RowSelect = 5,
        SelectSingle = 6,
        // Further names the desktop add-in (123) uses.
        MultiSelect,
    }
}
