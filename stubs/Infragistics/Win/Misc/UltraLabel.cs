// Stands in for the control suite's label (Infragistics.Win.Misc.UltraLabel): a WinForms Label whose Appearance
// sets its colours and vertical text alignment.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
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
                TextAlign = m_oAppearance.ContentAlignment(TextAlign);
            }
        }
    }
}
