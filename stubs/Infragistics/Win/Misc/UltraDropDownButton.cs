// Stands in for the control suite's drop-down button (Infragistics.Win.Misc.UltraDropDownButton): a WinForms
// Button that shows its PopupItemProvider below itself.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraDropDownButton : Button
    {
        public string PopupItemKey { get; set; }

        public IPopupItemProvider PopupItemProvider { get; set; }

        /// <summary>
        /// Shows the popup; nothing happens without a provider.
        /// </summary>
        public void DropDown()
        {
            if (PopupItemProvider != null)
                PopupItemProvider.Show(this);
        }

        public void CloseUp()
        {
            if (PopupItemProvider != null)
                PopupItemProvider.Close();
        }

        /// <summary>
        /// Key presses on the button come here; derived buttons add their own keys.
        /// </summary>
        protected virtual void ButtonKeyDown(KeyEventArgs e)
        {
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            ButtonKeyDown(e);
        }
    }
}
