// Stands in for the control suite's event handler (Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler).
namespace Infragistics.Win.UltraWinTree
{
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
}
