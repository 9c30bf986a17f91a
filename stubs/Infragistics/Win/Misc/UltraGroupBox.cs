// Stands in for the control suite's group box (Infragistics.Win.Misc.UltraGroupBox): a WinForms GroupBox; themes
// are the system's, so SupportThemes is kept and read back only.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        private bool m_bSupportThemes = true;

        public bool SupportThemes
        {
            get { return m_bSupportThemes; }
            set { m_bSupportThemes = value; }
        }

        // The designer brackets the box's settings with these; a GroupBox applies each setting at once.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
