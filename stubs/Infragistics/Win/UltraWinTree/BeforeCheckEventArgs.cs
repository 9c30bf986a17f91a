// Stands in for the control suite's before-check arguments (Infragistics.Win.UltraWinTree.BeforeCheckEventArgs):
// the node and the check state it is about to take.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class BeforeCheckEventArgs : CancelableNodeEventArgs
    {
        public BeforeCheckEventArgs(UltraTreeNode oNode) : this(oNode, oNode.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked)
        {
        }

        public BeforeCheckEventArgs(UltraTreeNode oNode, CheckState eNewValue) : base(oNode)
        {
            NewValue = eNewValue;
        }

        public CheckState NewValue { get; set; }
    }
}
