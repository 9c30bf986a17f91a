// Stands in for the control suite's tooltip manager (Infragistics.Win.UltraWinToolTip.UltraToolTipManager): keeps
// a tooltip per control and shows it with a WinForms ToolTip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// Keeps one tooltip content per control and shows its text through a single WinForms ToolTip.
    /// GetUltraToolTip makes and stores empty content the first time a control is asked for.
    /// ShowToolTip first hides any tip already shown, and does nothing for a control with no stored
    /// content.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        private readonly System.Windows.Forms.ToolTip m_oToolTip = new System.Windows.Forms.ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> m_oInfos = new Dictionary<Control, UltraToolTipInfo>();
        private Control m_oShownOn;

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer oContainer)
        {
            oContainer.Add(this);
        }

        public ToolTipTextStyle ToolTipTextStyle { get; set; } = ToolTipTextStyle.Default;

        /// <summary>
        /// BalloonTip shows the tips as balloons; the other looks draw the standard tooltip.
        /// </summary>
        public ToolTipDisplayStyle DisplayStyle
        {
            get { return m_eDisplayStyle; }
            set { m_eDisplayStyle = value; m_oToolTip.IsBalloon = value == ToolTipDisplayStyle.BalloonTip; }
        }

        private ToolTipDisplayStyle m_eDisplayStyle = ToolTipDisplayStyle.Default;

        public int InitialDelay
        {
            get { return m_oToolTip.InitialDelay; }
            set { m_oToolTip.InitialDelay = value; }
        }

        public int AutoPopDelay
        {
            get { return m_oToolTip.AutoPopDelay; }
            set { m_oToolTip.AutoPopDelay = value; }
        }

        public Control ContainingControl { get; set; }

        public void SetUltraToolTip(Control oControl, UltraToolTipInfo oInfo)
        {
            m_oInfos[oControl] = oInfo;
            m_oToolTip.ToolTipTitle = oInfo.ToolTipTitle ?? string.Empty;
            m_oToolTip.SetToolTip(oControl, oInfo.Text);
        }

        public UltraToolTipInfo GetUltraToolTip(Control oControl)
        {
            UltraToolTipInfo oInfo;
            if (!m_oInfos.TryGetValue(oControl, out oInfo))
            {
                oInfo = new UltraToolTipInfo();
                m_oInfos[oControl] = oInfo;
            }
            return oInfo;
        }

        /// <summary>
        /// Shows the control's tooltip at a screen point.
        /// </summary>
        public void ShowToolTip(Control oControl, Point oScreenLocation)
        {
            UltraToolTipInfo oInfo;
            if (!m_oInfos.TryGetValue(oControl, out oInfo))
                return;
            HideToolTip();
            m_oShownOn = oControl;
            m_oToolTip.Show(oInfo.Text, oControl, oControl.PointToClient(oScreenLocation));
        }

        public void ShowToolTip(Control oControl)
        {
            ShowToolTip(oControl, Cursor.Position);
        }

        public void HideToolTip()
        {
            if (m_oShownOn != null)
            {
                m_oToolTip.Hide(m_oShownOn);
                m_oShownOn = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_oToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
