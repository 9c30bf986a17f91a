// Stands in for the control suite's tool tip (Infragistics.Win.ToolTip): a tip for one control, shown below its
// mouse position on Show and hidden on Hide, drawn by a WinForms ToolTip.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ToolTip : IDisposable
    {
        private Control m_oControl;
        private System.Windows.Forms.ToolTip m_oToolTip = new System.Windows.Forms.ToolTip();

        public ToolTip(Control control)
        {
            m_oControl = control;
        }

        public string ToolTipText { get; set; }

        public bool Disposed { get; private set; }

        public void Show()
        {
            if (Disposed || m_oControl == null || string.IsNullOrEmpty(ToolTipText))
                return;
            Point pt = m_oControl.PointToClient(Cursor.Position);
            m_oToolTip.Show(ToolTipText, m_oControl, pt.X, pt.Y + Cursor.Current.Size.Height);
        }

        public void Hide()
        {
            if (!Disposed && m_oControl != null)
                m_oToolTip.Hide(m_oControl);
        }

        public void Dispose()
        {
            if (Disposed)
                return;
            m_oToolTip.Dispose();
            Disposed = true;
        }
    }
}
