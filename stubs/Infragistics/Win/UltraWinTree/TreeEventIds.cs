// Stands in for the control suite's tree event ids (Infragistics.Win.UltraWinTree.TreeEventIds), by which events
// are switched off and on.
namespace Infragistics.Win.UltraWinTree
{
    public enum TreeEventIds
    {
        AfterActiveNodeChanged = 0,
        AfterSelect = 1,
        AfterCheck = 2,
        BeforeCheck = 3,
        BeforeExpand = 4,
        AfterExpand = 5,
        BeforeSelect = 6
    }
}
