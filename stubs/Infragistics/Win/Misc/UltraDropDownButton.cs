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
            if (PopupItemProvider == null)
                return;
            System.ComponentModel.CancelEventArgs oArgs = new System.ComponentModel.CancelEventArgs();
            DroppingDown?.Invoke(this, oArgs);
            if (!oArgs.Cancel)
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

        /// <summary>
        /// Raised before the popup is shown; setting Cancel keeps it closed.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler DroppingDown;

        public DefaultableBoolean UseOsThemes { get; set; } = DefaultableBoolean.Default;

        public bool WrapText { get; set; } = true;

        private Appearance m_oAppearance = new Appearance();

        public Appearance Appearance
        {
            get { return m_oAppearance; }
            set
            {
                m_oAppearance = value ?? new Appearance();
                if (!m_oAppearance.ForeColor.IsEmpty)
                    ForeColor = m_oAppearance.ForeColor;
                if (!m_oAppearance.BackColor.IsEmpty)
                    BackColor = m_oAppearance.BackColor;
            }
        }
    }
}
