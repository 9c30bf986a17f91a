// Stands in for the control suite's track bar element (Infragistics.Win.UltraWinEditors.TrackBarEmbeddableUIElement):
// the whole track, mapping a value to its pixel offset along the track.
using System.Drawing;

namespace Infragistics.Win.UltraWinEditors
{
    public class TrackBarEmbeddableUIElement : UIElement
    {
        // Space the system track bar leaves at each end of the track for the thumb.
        private const int ThumbMargin = 13;

        private readonly UltraTrackBar m_oTrackBar;

        public TrackBarEmbeddableUIElement(UltraTrackBar trackBar)
            : base(new Rectangle(Point.Empty, trackBar.Size))
        {
            m_oTrackBar = trackBar;
            Control = trackBar;
        }

        /// <summary>
        /// Offset in pixels from the track's start to the given value's tick.
        /// </summary>
        public int GetPointFromValue(int value)
        {
            int iRange = m_oTrackBar.MaxValue - m_oTrackBar.MinValue;
            int iTrack = m_oTrackBar.Width - 2 * ThumbMargin;
            if (iRange <= 0 || iTrack <= 0)
                return 0;
            return (value - m_oTrackBar.MinValue) * iTrack / iRange;
        }
    }
}
