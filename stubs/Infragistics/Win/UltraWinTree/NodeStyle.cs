// Stands in for the control suite's node style (Infragistics.Win.UltraWinTree.NodeStyle): how a node shows its
// check state.
namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle
    {
        Default = 0,
        Standard = 1,
        CheckBox = 2,
        CheckBoxTriState = 3,
        OptionButton = 4,
        PlusMinusText = 5
    }
}
