// Stands in for the control suite's content panel of an expandable group box
// (Infragistics.Win.Misc.UltraExpandableGroupBoxPanel): a WinForms Panel that fills the box below its header.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraExpandableGroupBoxPanel : Panel
    {
        public UltraExpandableGroupBoxPanel()
        {
            Dock = DockStyle.Fill;
        }
    }
}
