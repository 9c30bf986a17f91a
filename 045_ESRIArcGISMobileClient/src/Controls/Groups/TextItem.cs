using System.Drawing;
using System.Drawing.Imaging;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Item for an IGroup control that has only text and optionally has an icon.
    /// </summary>
    public class TextItem : Item
    {
        #region Private Fields
        /// <summary>
        /// The item text
        /// </summary>
        private string m_text;
        /// <summary>
        /// Height to use when drawing
        /// </summary>
        private int m_cachedHeight = -1;
        /// <summary>
        /// Item style
        /// </summary>
        private TextItemStyle m_style;
        /// <summary>
        /// Is this item multiline?
        /// </summary>
        private bool m_multiline = false;
        /// <summary>
        /// bitmap to draw
        /// </summary>
        private Bitmap m_icon;
        /// <summary>
        /// Cached image attributes to set the transparent color
        /// </summary>
        private ImageAttributes m_cachedImageAttributes;
        /// <summary>
        /// Bitmap color to use as transparent
        /// </summary>
        private Color m_transparentColor = Color.FromArgb(255, 0, 255);
        /// <summary>
        /// Padding between the bitmap and text
        /// </summary>
        private int m_imgPad = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="TextItem"/> class.
        /// </summary>
        public TextItem()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextItem"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        public TextItem(string text)
            : this()
        {
            // The text is assigned before the caller can set Multiline, so the single-line path
            // runs here and only requests a repaint.
            this.Text = text;
        }
        #endregion

        /// <summary>
        /// Called when the view width changes
        /// </summary>
        protected override void OnViewWidthChanged()
        {
            // Wrapped text height depends on the width, so the cache must be dropped when the
            // width changes.
            m_cachedHeight = -1;
        }

        #region Public
        /// <summary>
        /// Gets or sets the text to display on this item.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                if (m_text != value)
                {
                    m_text = value;
                    // Only wrapped text changes height with its content, so only then is the cache
                    // cleared and the view told to re-layout; single-line text just repaints.
                    if (this.Multiline)
                    {
                        m_cachedHeight = -1;
                        NotifyViewOfHeightChange();
                    }
                    else
                    {
                        Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets if the text should be on one or multiple lines
        /// </summary>
        /// <value>The multiline.</value>
        public bool Multiline
        {
            get
            {
                return this.m_multiline;
            }
            set
            {
                // This does not clear the cached height, so changing it after a height was
                // computed keeps the old value until the width or text changes.
                this.m_multiline = value;
            }
        }

        /// <summary>
        /// Gets or sets the item style.
        /// </summary>
        /// <value>The style.</value>
        public TextItemStyle Style
        {
            get             
            {
                return m_style;
            }
            set
            {
                // The style is used by both height and drawing but does not clear the cache, so it
                // should be set before the item is first measured.
                m_style = value;
            }
        }

        /// <summary>
        /// Gets or sets the image shown on the side of this item.
        /// </summary>
        /// <value>The icon.</value>
        public Bitmap Icon
        {
            get
            {
                return m_icon;
            }
            set
            {
                if (m_icon != value)
                {
                    m_icon = value;
                    // Clearing this forces the color-key attributes to be rebuilt on the next
                    // draw.
                    m_cachedImageAttributes = null;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the transparent color.
        /// </summary>
        /// <value>The transparent color.</value>
        public Color TransparentColor
        {
            get
            {
                return this.m_transparentColor;
            }
            set
            {
                // The color key is built once and cached, so a change here reaches drawing only
                // after the icon changes.
                m_transparentColor = value;
            }
        }

        /// <summary>
        /// Gets the height of this item using the font height
        /// of the parent GroupView.
        /// </summary>
        /// <returns>
        /// Height in pixels of this item
        /// </returns>
        public override int GetHeight()
        {
            if (this.Group == null ||
                this.Group.GroupView == null)
            {
                return 0;
            }

            if (m_cachedHeight < 0)
            {
                // Single-line height is just the font height. No vertical padding is added here,
                // unlike LinkItem.
                if (!m_multiline)
                {
                    if (this.Style == TextItemStyle.Bold)
                    {
                        this.m_cachedHeight = this.Group.GroupView.BoldFontHeight;
                    }
                    else
                    {
                        this.m_cachedHeight = this.Group.GroupView.FontHeight;
                    }
                }
                else
                {
                    GroupView gv = this.Group.GroupView;
                    Font font = (this.Style == TextItemStyle.Bold) ? gv.BoldFont : gv.Font;
                    int width = gv.GetItemWidth();
                    if (this.Icon != null)
                    {
                        // The wrapping width leaves out the icon but not the padding between icon
                        // and text, which DrawItem does subtract. The drawn text is therefore
                        // slightly narrower than the measured width.
                        width -= this.Icon.Width;
                    }
                    int h = TextRenderingHelper.GetTextHeight(
                            font,
                            width,
                            this.Text,
                            StringAlignment.Near);

                    this.m_cachedHeight = h;
                }
            }

            return this.m_cachedHeight;
        }

        /// <summary>
        /// Draws the graphics.
        /// </summary>
        /// <param name="gOffScreen">Graphics to draw onto.</param>
        /// <param name="itemRect">Boundary of the drawing.</param>
        public override void DrawItem(Graphics gOffScreen, Rectangle itemRect)
        {
            if (this.Group == null ||
                this.Group.GroupView == null)
            {
                return;
            }

            GroupView groupView = this.Group.GroupView;
            bool rightToLeft = groupView.RightToLeft;

            int rightSidePadding = 0;

            Font font = (this.Style == TextItemStyle.Bold) ? 
                groupView.BoldFont : groupView.Font;
            // If the item is selected, fill the background with the highlight brush.
            if (this == groupView.SelectedItem && groupView.Focused)
            {
                // The highlight is drawn first so the icon and text paint over it.
                gOffScreen.FillRectangle(groupView.HighlightBrush, itemRect);
            }

            Rectangle bitmapRectangle = Rectangle.Empty;
            if (m_icon != null)
            {
                if (m_imgPad < 0)
                {
                    // The padding between icon and text scales with pixel resolution. For example,
                    // a factor of 2 gives 6 pixels; it is computed once and then kept.
                    m_imgPad = (int)(Utility.PixelResolutionFactor * 3);
                }

                if (m_cachedImageAttributes == null)
                {
                    m_cachedImageAttributes = new ImageAttributes();
                    if (m_transparentColor != Color.Empty)
                    {
                        // Pixels of exactly the transparent color are skipped, so the default
                        // magenta in the icon shows the background through.
                        m_cachedImageAttributes.SetColorKey(m_transparentColor, m_transparentColor);
                    }
                }
                // Halving the leftover height centers the icon vertically. For example, a 40-pixel
                // row and a 16-pixel icon give an offset of 12.
                int y = (itemRect.Height - m_icon.Height) >> 1;
                // draw the bitmap
                bitmapRectangle = new Rectangle(itemRect.Right - rightSidePadding - Icon.Width, itemRect.Top + y, m_icon.Width, m_icon.Height);
                if (rightToLeft)
                {// RTL
                    // Right-to-left layout moves the icon to the left edge.
                    bitmapRectangle.X = itemRect.X + rightSidePadding;
                }
                gOffScreen.DrawImage(m_icon,
                    bitmapRectangle,
                    0, 0,
                    m_icon.Width,
                    m_icon.Height,
                    GraphicsUnit.Pixel,
                    m_cachedImageAttributes);
            }

            Color foreColor = (this == groupView.SelectedItem && groupView.Focused) ? 
                                            groupView.SelectedTextColor : groupView.ForeColor;

            // rect to draw the text on
            Rectangle textRect = itemRect;
            // The text width shrinks by the icon width plus padding. In right-to-left layout the
            // text also starts after the icon.
            if (bitmapRectangle != Rectangle.Empty)
            {
                textRect.Width = textRect.Width - bitmapRectangle.Width - m_imgPad;
                if (rightToLeft)
                {
                    textRect.X = bitmapRectangle.Right + m_imgPad;
                }
            }

            if (this.Multiline)
            {
                TextRenderingHelper.DrawText(gOffScreen,
                    this.Text,
                    font,
                    foreColor,
                    textRect);
            }
            else
            {
                TextRenderingHelper.DrawSinglelineText(gOffScreen,
                    this.Text,
                    font,
                    foreColor,
                    textRect);
            }
        }

        /// <summary>
        /// Gets an icon.
        /// </summary>
        /// <returns>Icon</returns>
        public static Bitmap GetDisclosureIcon()
        {
            return Utility.GetDisclosureIcon();
        }
        #endregion
    }
}
