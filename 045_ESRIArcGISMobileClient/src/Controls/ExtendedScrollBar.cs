using System;
using System.Collections.Generic;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A thin scroll position bar the owning list draws over its right edge. It shows the owner's
    /// scroll value within its range, and after ShowTemporarily it is drawn for a moment only.
    /// </summary>
    public class ExtendedScrollBar : System.Windows.Forms.Control
    {
        private const int BarWidth = 4;
        private const int ShowMilliseconds = 1000;
        private readonly System.Windows.Forms.Control m_owner;
        private readonly IScrollable m_scrollable;
        private readonly System.Windows.Forms.Timer m_hideTimer;
        private bool m_shown;

        public ExtendedScrollBar(System.Windows.Forms.Control owner)
        {
            m_owner = owner;
            m_scrollable = owner as IScrollable;
            m_hideTimer = new System.Windows.Forms.Timer();
            m_hideTimer.Interval = ShowMilliseconds;
            m_hideTimer.Tick += HideTimerTick;
        }

        /// <summary>
        /// Has the bar drawn until a moment after the last call.
        /// </summary>
        public void ShowTemporarily()
        {
            m_shown = true;
            m_hideTimer.Stop();
            m_hideTimer.Start();
            m_owner.Invalidate(BarBounds);
        }

        private void HideTimerTick(object sender, EventArgs e)
        {
            m_hideTimer.Stop();
            m_shown = false;
            m_owner.Invalidate(BarBounds);
        }

        private Rectangle BarBounds
        {
            get { return new Rectangle(m_owner.ClientSize.Width - BarWidth - 1, 0, BarWidth + 1, m_owner.ClientSize.Height); }
        }

        /// <summary>
        /// Draws the thumb on the owner's graphics when the bar is shown and the owner can scroll.
        /// </summary>
        public void Draw(Rectangle clipRectangle, Graphics graphics)
        {
            if (!m_shown || m_scrollable == null)
                return;
            int range = m_scrollable.ScrollMaximum - m_scrollable.ScrollMinimum;
            int height = m_owner.ClientSize.Height;
            if (range <= 0 || height <= 0)
                return;
            int thumbHeight = Math.Max(BarWidth * 4, height * height / (range + height));
            int top = (int)((long)(m_scrollable.ScrollValue - m_scrollable.ScrollMinimum) * (height - thumbHeight) / range);
            Rectangle thumb = new Rectangle(m_owner.ClientSize.Width - BarWidth - 1, top, BarWidth, thumbHeight);
            if (!thumb.IntersectsWith(clipRectangle))
                return;
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(128, 128, 128)))
                graphics.FillRectangle(brush, thumb);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_hideTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
