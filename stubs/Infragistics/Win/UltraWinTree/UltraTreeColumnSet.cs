// Stands in for the control suite's tree column set (Infragistics.Win.UltraWinTree.UltraTreeColumnSet): the
// columns a tree shows per node; the stand-in tree shows the node text only.
namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeColumnSet
    {
        public string Key { get; set; }
    }
}
