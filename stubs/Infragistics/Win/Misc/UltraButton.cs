// Stands in for the control suite's push button (Infragistics.Win.Misc.UltraButton): a WinForms Button; the
// suite's hot-tracking and theme switches are kept as settings and change how the button is drawn.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        private DefaultableBoolean m_eUseHotTracking = DefaultableBoolean.Default;
        private bool m_blnSupportThemes = true;

        /// <summary>
        /// True draws the button flat until the mouse is over it.
        /// </summary>
        public DefaultableBoolean UseHotTracking
        {
            get { return m_eUseHotTracking; }
            set
            {
                m_eUseHotTracking = value;
                FlatStyle = value == DefaultableBoolean.True ? FlatStyle.Popup : (m_blnSupportThemes ? FlatStyle.Standard : FlatStyle.Flat);
            }
        }

        /// <summary>
        /// The older boolean form of UseHotTracking.
        /// </summary>
        public bool HotTracking
        {
            get { return m_eUseHotTracking == DefaultableBoolean.True; }
            set { UseHotTracking = value ? DefaultableBoolean.True : DefaultableBoolean.False; }
        }

        /// <summary>
        /// False draws the button without the system theme.
        /// </summary>
        public bool SupportThemes
        {
            get { return m_blnSupportThemes; }
            set
            {
                m_blnSupportThemes = value;
                if (m_eUseHotTracking != DefaultableBoolean.True)
                    FlatStyle = value ? FlatStyle.Standard : FlatStyle.Flat;
            }
        }
    }
}
