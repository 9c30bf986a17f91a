// Stands in for the control suite's before-rows-deleted arguments
// (Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs): the rows about to go, whether to ask the user, and
// a Cancel that keeps them.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg)
        {
            Rows = rows;
            DisplayPromptMsg = displayPromptMsg;
        }

        public UltraGridRow[] Rows { get; private set; }

        public bool DisplayPromptMsg { get; set; }
    }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
}
