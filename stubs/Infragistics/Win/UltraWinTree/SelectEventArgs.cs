// Stands in for the control suite's selection arguments (Infragistics.Win.UltraWinTree.SelectEventArgs): the
// nodes selected now.
using System;

namespace Infragistics.Win.UltraWinTree
{
    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection oNewSelections)
        {
            NewSelections = oNewSelections;
        }

        public SelectedNodesCollection NewSelections { get; private set; }
    }
}
