// Stands in for the control suite's node tooltip choice (Infragistics.Win.UltraWinTree.TipStyleNode).
namespace Infragistics.Win.UltraWinTree
{
    public enum TipStyleNode
    {
        Default = 0,
        Show = 1,
        Hide = 2
    }
}
