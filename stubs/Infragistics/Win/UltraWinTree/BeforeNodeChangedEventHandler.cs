// Stands in for the control suite's the handler of a tree's before-expand event (Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler).
namespace Infragistics.Win.UltraWinTree
{
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
}
