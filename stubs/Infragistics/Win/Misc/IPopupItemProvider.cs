// Stands in for the control suite's popup provider contract (Infragistics.Win.Misc): what a drop-down button
// shows below itself.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public interface IPopupItemProvider
    {
        void Show(Control owner);

        void Close();
    }
}
