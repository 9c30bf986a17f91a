/*
 * Exposes the ComboBox's protected RefreshItem and RefreshItems as public methods, so outside code
 * can make the control redraw item text.
 */
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    class RefreshingComboBox : ComboBox
    {        
        public new void RefreshItem(int index)
        {
            base.RefreshItem(index);
        }
        public new void RefreshItems()
        {
            base.RefreshItems();
        }        
    }
}
