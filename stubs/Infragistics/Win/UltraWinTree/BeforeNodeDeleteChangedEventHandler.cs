// Stands in for the control suite's the handler of a tree's before-delete event (Infragistics.Win.UltraWinTree.BeforeNodeDeleteChangedEventHandler).
namespace Infragistics.Win.UltraWinTree
{
    public delegate void BeforeNodeDeleteChangedEventHandler(object sender, BeforeNodesDeletedEventArgs e);
}
