/*
 * Draws the image on each paint, placed according to Mode; setting Image or Mode invalidates the
 * control, so the next paint uses the new value. Nothing here disposes the image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A control showing an image placed as Mode says (top left, centred or stretched).
    /// </summary>
    public class ExtendedPictureBox : System.Windows.Forms.Control
    {
        private Image m_image;
        private ExtendedPictureBoxMode m_mode = ExtendedPictureBoxMode.Normal;

        public Image Image
        {
            get { return m_image; }
            set
            {
                m_image = value;
                Invalidate();
            }
        }

        public ExtendedPictureBoxMode Mode
        {
            get { return m_mode; }
            set
            {
                m_mode = value;
                Invalidate();
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            // Without an image only the base painting happens.
            if (m_image == null)
                return;
            Rectangle client = ClientRectangle;
            switch (m_mode)
            {
                case ExtendedPictureBoxMode.Center:
                    // Integer centring: in a client area 100 wide, an image 60 wide starts at 20;
                    // an image larger than the client gets a negative offset and is cropped on
                    // both sides.
                    e.Graphics.DrawImage(m_image, client.Left + (client.Width - m_image.Width) / 2, client.Top + (client.Height - m_image.Height) / 2, m_image.Width, m_image.Height);
                    break;
                case ExtendedPictureBoxMode.Stretch:
                    // Fills the client rectangle without keeping the aspect ratio.
                    e.Graphics.DrawImage(m_image, client);
                    break;
                default:
                    // Normal and any other value draw at natural size from the top-left, cropped
                    // if too large.
                    e.Graphics.DrawImage(m_image, client.Left, client.Top, m_image.Width, m_image.Height);
                    break;
            }
        }
    }
}
