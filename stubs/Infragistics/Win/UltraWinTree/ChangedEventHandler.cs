// Stands in for the control suite's the handler of a tree's after-delete event (Infragistics.Win.UltraWinTree.ChangedEventHandler).
namespace Infragistics.Win.UltraWinTree
{
    public delegate void ChangedEventHandler(object sender, System.EventArgs e);
}
