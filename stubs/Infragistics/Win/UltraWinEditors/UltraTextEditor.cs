// Stands in for the control suite's text editor (Infragistics.Win.UltraWinEditors.UltraTextEditor): a WinForms
// TextBox whose Appearance sets its colours.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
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

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
