// Stands in for the control suite's combo editor embedded in a grid column (Infragistics.Win.EditorWithCombo): it
// passes on the keys typed into the cell being edited.
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class EditorWithCombo
    {
        public event KeyPressEventHandler KeyPress;

        internal void RaiseKeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null)
                KeyPress(sender, e);
        }
    }
}
