// Stands in for the control suite's after-paste arguments (Infragistics.Win.UltraWinTree.AfterPasteEventArgs): the
// nodes pasted.
using System;

namespace Infragistics.Win.UltraWinTree
{
    public class AfterPasteEventArgs : EventArgs
    {
        public AfterPasteEventArgs(UltraTreeNode[] nodes)
        {
            Nodes = nodes;
        }

        public UltraTreeNode[] Nodes { get; private set; }
    }

    public delegate void AfterPasteEventHandler(object sender, AfterPasteEventArgs e);
}
