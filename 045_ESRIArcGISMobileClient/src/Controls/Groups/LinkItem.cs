using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// A group item that displays as a hyperlink.
    /// </summary>
    public class LinkItem : Item
    {
        /// <summary>
        /// The link text
        /// </summary>
        private string m_text;
        /// <summary>
        /// Cached height of the item
        /// </summary>
        private int m_cachedHeight = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkItem"/> class.
        /// </summary>
        public LinkItem()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkItem"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        public LinkItem(string text)
            : base()
        {
            // Assigning through the property keeps the text and the repaint request in one place;
            // on a new item the value always differs from null unless the text passed is null.
            this.Text = text;
        }

        /// <summary>
        /// Called when the view width changes
        /// </summary>
        protected override void OnViewWidthChanged()
        {
            // A width change can change the item's layout, so the cached height is dropped and
            // recomputed on the next GetHeight call.
            m_cachedHeight = -1;
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get
            {
                return this.m_text;
            }
            set
            {
                // Setting the same text again skips the repaint.
                if (this.m_text != value)
                {
                    this.m_text = value;
                    this.Invalidate();
                }
            }
        }

        #region Public Methods

        /// <summary>
        /// Gets the height of this item
        /// </summary>
        /// <returns>Height in pixels</returns>
        public override int GetHeight()
        {
            // An item not yet attached to a group or view has no font or padding to measure, so it
            // reports zero height and this result is not cached.
            if (this.Group == null ||
                this.Group.GroupView == null)
            {
                return 0;
            }

            // Minus one marks the cache as empty; every computed height is zero or more, so it
            // never collides with that marker.
            if (m_cachedHeight < 0)
            {
                // The padding appears above and below the text, so it is doubled with a left
                // shift. For example, a pad of 4 and a font height of 16 give 4 * 2 + 16 = 24
                // pixels.
                m_cachedHeight = 
                    (this.Group.GroupView.UsableVerticalPad << 1) +
                    this.Group.GroupView.FontHeight;
            }
            return m_cachedHeight;
        }

        /// <summary>
        /// Background color when selected
        /// </summary>
        /// <value></value>
        public override System.Drawing.Color SelectedBackColor
        {
            get
            {
                // With no view, the default window color stands in for the group background.
                if (this.Group == null ||
                    this.Group.GroupView == null)
                {
                    return System.Drawing.SystemColors.Window;
                }
                // A selected link keeps the group background and shows selection by underlining,
                // not by a highlight fill.
                return this.Group.GroupView.GroupBackColor;
            }
        }

        /// <summary>
        /// Draws the graphics.
        /// </summary>
        /// <param name="gOffScreen">Graphics to draw onto.</param>
        /// <param name="itemRect">Boundary of the drawing.</param>
        public override void DrawItem(System.Drawing.Graphics gOffScreen, System.Drawing.Rectangle itemRect)
        {
            if (this.Group == null ||
                this.Group.GroupView == null)
            {
                return;
            }

            GroupView groupView = this.Group.GroupView;

            System.Drawing.Font drawingFont = groupView.Font;
            // If the item is selected, draw the item text using the underline font.
            if (this == groupView.SelectedItem && groupView.Focused)
            {
                drawingFont = groupView.UnderlineFont;
            }

            // Draw the text, underlined if the item is selected.
            TextRenderingHelper.DrawSinglelineText(
                gOffScreen, 
                this.Text,
                drawingFont, 
                System.Drawing.Color.Blue,  // Draw the text as blue to visually indicate a hyperlink
                itemRect);
        }
        #endregion
    }

    /// <summary>
    /// A group item that displays as a hyperlink.
    /// </summary>
    public class LinkItem<T> : LinkItem
    {
        /// <summary>
        /// The tag
        /// </summary>
        private T m_tag;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinkItem&lt;T&gt;"/> class.
        /// </summary>
        public LinkItem()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkItem&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        public LinkItem(string text)
            : base(text)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkItem&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="tag">The tag.</param>
        public LinkItem(string text, T tag)
            : base(text)
        {
            // The tag is only stored here; the base class never reads it.
            m_tag = tag;
        }

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        /// <value>The tag.</value>
        public T Tag
        {
            get
            {
                return m_tag;
            }
            set
            {
                m_tag = value;
            }
        }
    }

}
