// Stands in for the control suite's popup container (Infragistics.Win.Misc.UltraPopupControlContainer): shows
// PopupControl in a WinForms ToolStripDropDown below its owner and raises Closed when it goes away.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraPopupControlContainer : Component, IPopupItemProvider
    {
        private ToolStripDropDown m_oDropDown;

        public event EventHandler Closed;

        public Control PopupControl { get; set; }

        public bool IsDisplayed
        {
            get { return m_oDropDown != null && m_oDropDown.Visible; }
        }

        public void Show(Control owner)
        {
            if (PopupControl == null)
                return;
            if (m_oDropDown == null)
            {
                m_oDropDown = new ToolStripDropDown();
                m_oDropDown.Padding = Padding.Empty;
                ToolStripControlHost oHost = new ToolStripControlHost(PopupControl);
                oHost.Margin = Padding.Empty;
                oHost.Padding = Padding.Empty;
                m_oDropDown.Items.Add(oHost);
                m_oDropDown.Closed += delegate { OnClosed(EventArgs.Empty); };
            }
            m_oDropDown.Show(owner, new Point(0, owner.Height));
        }

        public void Close()
        {
            if (m_oDropDown != null && m_oDropDown.Visible)
                m_oDropDown.Close();
        }

        protected virtual void OnClosed(EventArgs e)
        {
            Closed?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_oDropDown != null)
                m_oDropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
