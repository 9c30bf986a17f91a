// Stands in for the control suite's enum of the scroll bars a tree shows (Infragistics.Win.UltraWinTree.Scrollbar).
namespace Infragistics.Win.UltraWinTree
{
    public enum Scrollbar
    {
        Default,
        None,
        Horizontal,
        Vertical,
        Both,
        // Further names the desktop add-in (123) uses.
        ShowIfNeeded,
    }
}
