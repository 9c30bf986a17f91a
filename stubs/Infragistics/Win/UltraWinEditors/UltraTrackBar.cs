// Stands in for the control suite's track bar (Infragistics.Win.UltraWinEditors.UltraTrackBar): a WinForms TrackBar
// with the suite's MinValue/MaxValue names; its DrawFilter is asked about the tick area whenever the bar is laid out.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Each layout or move of a parented bar passes minor, then major, lower-half tick areas to
    /// DrawFilter.
    /// </summary>
    public class UltraTrackBar : TrackBar
    {
        private readonly TickmarkSettings m_oMinor = new TickmarkSettings();
        private readonly TickmarkSettings m_oMajor = new TickmarkSettings();

        public int MinValue
        {
            get { return Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return Maximum; }
            set { Maximum = value; }
        }

        public TickmarkSettings TickmarkSettingsMinor
        {
            get { return m_oMinor; }
        }

        public TickmarkSettings TickmarkSettingsMajor
        {
            get { return m_oMajor; }
        }

        public IUIElementDrawFilter DrawFilter { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ApplyDrawFilter();
        }

        protected override void OnLocationChanged(System.EventArgs e)
        {
            base.OnLocationChanged(e);
            ApplyDrawFilter();
        }

        /// <summary>
        /// The suite calls a draw filter while painting, but this stub calls it only here, with no
        /// graphics to draw on.
        /// </summary>
        private void ApplyDrawFilter()
        {
            if (DrawFilter == null || Parent == null)
                return;
            TrackBarEmbeddableUIElement oTrack = new TrackBarEmbeddableUIElement(this);
            foreach (TickmarkType eType in new TickmarkType[] { TickmarkType.Minor, TickmarkType.Major })
            {
                TickmarkAreaUIElement oTicks = new TickmarkAreaUIElement(new Rectangle(0, Height / 2, Width, Height / 2), eType);
                oTicks.Parent = oTrack;
                oTicks.Control = this;
                UIElementDrawParams oParams = new UIElementDrawParams(oTicks);
                DrawPhase ePhases = DrawFilter.GetPhasesToFilter(ref oParams);
                if (ePhases != DrawPhase.None)
                    DrawFilter.DrawElement(ePhases, ref oParams);
            }
        }
    }
}
