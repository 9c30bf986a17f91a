// Stands in for the control suite's event handler (Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler).
namespace Infragistics.Win.UltraWinTree
{
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
}
