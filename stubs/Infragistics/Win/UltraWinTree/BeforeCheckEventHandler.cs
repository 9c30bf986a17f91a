// Stands in for the control suite's event handler (Infragistics.Win.UltraWinTree.BeforeCheckEventHandler).
namespace Infragistics.Win.UltraWinTree
{
    public delegate void BeforeCheckEventHandler(object sender, BeforeCheckEventArgs e);
}
