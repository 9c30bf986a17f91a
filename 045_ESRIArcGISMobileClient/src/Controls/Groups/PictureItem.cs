using System.Drawing;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// An item displaying a picture.
    /// </summary>
    public class PictureItem : Item
    {
        Bitmap m_bitmap;
        /// <summary>
        /// -1 means the height is not computed yet. It is reset whenever the bitmap or the view
        /// width changes, so the next GetHeight recomputes it.
        /// </summary>
        int m_cachedHeight = -1;

        /// <summary>
        /// Constructs a new PictureItem object.
        /// </summary>
        public PictureItem() { }

        /// <summary>
        /// Constructs a new PictureItem object with a bitmap.
        /// </summary>
        public PictureItem(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        /// <summary>
        /// Reset height when view width changed.
        /// </summary>
        protected override void OnViewWidthChanged()
        {
            m_cachedHeight = -1;
        }

        /// <summary>
        /// Gets or sets the bitmap to display.
        /// </summary>
        public Bitmap Bitmap
        {
            get
            {
                return m_bitmap;
            }
            set
            {
                m_cachedHeight = -1;
                m_bitmap = value;
                NotifyViewOfHeightChange();
            }
        }

        /// <summary>
        /// Returns the rendering height for proportional scaling.
        /// </summary>
        public override int GetHeight()
        {
            // Without a view there is no width to scale to. Zero is returned without caching, so
            // the real height is computed once the item is attached.
            if (Group == null || Group.GroupView == null)
                return 0;

            if (m_cachedHeight < 0)
            {
                if (m_bitmap == null)
                    m_cachedHeight = 0;
                else
                {
                    // The height is scaled by the same factor as the width, and the fraction is
                    // truncated. Example: a 200x100 bitmap in a 240-pixel-wide item gives
                    // proportion 1.2 and height 120.
                    double proportion = (double)GetWidth() / m_bitmap.Width;
                    m_cachedHeight = (int)(m_bitmap.Height * proportion);
                }
            }				
			
            return m_cachedHeight;
        }

        private int GetWidth()
        {
            if (Group == null || Group.GroupView == null)
                return 0;
            
            GroupView gv = Group.GroupView;
            return gv.GetItemWidth();
        }

        /// <summary>
        /// Draws the item
        /// </summary>
        /// <param name="gOffScreen">The off screen graphics to draw on.</param>
        /// <param name="itemRect">The rectangle wherein to draw the item.</param>
        public override void DrawItem(Graphics gOffScreen, Rectangle itemRect)
        {
            if (Group == null || Group.GroupView == null)
                return;

            GroupView gv = Group.GroupView;

            if (this == gv.SelectedItem && gv.Focused)
            {
                gOffScreen.FillRectangle(gv.HighlightBrush, itemRect);
            }
			
            if (m_bitmap != null)
            {
                int height = GetHeight();
                int width = GetWidth();

                // This centres the picture vertically. It is clamped at 0 so a picture taller than
                // the item starts at the item's top, not above it.
                int y = (itemRect.Height - height) >> 1;
                if (y < 0)
                    y = 0;

                y += itemRect.Y;

                int x = (itemRect.Width - width) >> 1;
                if (x < 0)
                    x = 0;

                x += itemRect.X;

                Rectangle rect = new Rectangle(x, y, width, height);
                // The whole bitmap is the source, stretched into the scaled rectangle.
                gOffScreen.DrawImage(m_bitmap, rect, new Rectangle(0, 0, m_bitmap.Width, m_bitmap.Height), GraphicsUnit.Pixel);
            }           
        }
    }
}
