/*
 * Draws a button with rounded corners into an off-screen bitmap and copies it to the screen in one
 * step. Its colours depend on three states: disabled, focused, or enabled but not focused. Private
 * properties create the pens, brushes and bitmap only when first needed. They are dropped when
 * they go stale (the background brush when BackColor changes, the bitmap when the size changes)
 * and released in Dispose. Unless FixedHeight is set, changes to font, text or width grow the
 * height so the text fits. Enter pressed and released on the control raises Click, and a click
 * first moves focus here when the control is a tab stop.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A rounded dialog box button. This should be used only on dialogs as it does not follow the Professional User Interface Guideline.
    /// </summary>
    [DesignerCategory("code")]
    public class RoundedButton : ExtendedControl
    {
        #region private members
        /// <summary>
        /// Created at the control's current size by OffScreenBitmap; OnResize disposes and nulls it
        /// when the size no longer matches, so the next paint recreates it.
        /// </summary>
        private Bitmap m_offScreenBitmap = null;
        private SolidBrush m_highlightBrush = null;
        private Pen m_borderPen = null;
        private Pen m_inactiveBorderPen = null;
        private SolidBrush m_backgroundBrush = null;
        private SolidBrush m_inactiveBackgroundBrush = null;
        /// <summary>
        /// When true, font, text and width changes no longer call CalculateHeight, so the height
        /// stays at whatever value was set.
        /// </summary>
        private bool m_fixedHeight = false;
        private bool m_showBorder = true;

        /// <summary>
        /// Corner radius and horizontal text inset in pixels, both scaled by PixelResolutionFactor
        /// in the constructor.
        /// </summary>
        private int m_cornerRadius;
        private int m_xOffset;

        /// <summary>
        /// Guards CalculateHeight: setting Height and Font in the constructor can raise resize and
        /// font events before construction finishes, and those must not recompute the height.
        /// </summary>
        private bool m_constructorCompleted = false;
        /// <summary>
        /// Set only by a KeyDown on this control, so a KeyUp whose KeyDown went to another control
        /// (for example, Enter released just after focus moved here) does not click.
        /// </summary>
        private bool m_keyDownOnThisControl = false;

        /// <summary>
        /// Last size handled by OnResize; -1 means none yet, so the first real resize is never
        /// skipped.
        /// </summary>
        private int m_cachedWidth = -1;
        private int m_cachedHeight = -1;

        #endregion

        #region constructor
		/// <summary>
		/// Constructs an instance of RoundedButton.
		/// </summary>
		public RoundedButton()
		{
            // Sizes scale with PixelResolutionFactor; at a factor of 1.5 the height is floor(67.5)
            // = 67, the radius 15 and the inset floor(4.5) = 4.
            Height = (int)Math.Floor(45 * PixelResolutionFactor);
            m_cornerRadius = (int)Math.Floor(10 * PixelResolutionFactor);
            m_xOffset = (int)Math.Floor(3 * PixelResolutionFactor);

            Font = new Font("Tahoma", 10, FontStyle.Bold);
            BackColor = SystemColors.Control;
            // Set last, so any events raised by the assignments above return early from
            // CalculateHeight.
            m_constructorCompleted = true;
		}
        #endregion

        #region private methods
        /// <summary>
        /// Grows the height to the text height measured at the current width with centred
        /// alignment; it never shrinks a control that is already taller.
        /// </summary>
        private void CalculateHeight()
        {
            if (!m_constructorCompleted)
                return;
            int currentHeight = this.ClientRectangle.Height; //User may have set this already
            int minimumHeight = currentHeight; //Just is case of designer
            // In the designer the measurement is skipped, so the minimum equals the current height
            // and nothing changes.
            if (!DesignMode)
            {
                minimumHeight = TextRenderingHelper.GetTextHeight(this.Font, this.Width, this.Text, StringAlignment.Center);
            }
            if (currentHeight < minimumHeight)
                Height = minimumHeight;
        }
        #endregion

        #region public properties
        /// <summary>
        /// Indicates whether each button should be outlined by a border or not. Default is <c>true</c>.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowBorder
        {
            get { return m_showBorder; }
            set { m_showBorder = value; }
        }

        /// <summary>
        /// Indicates whether the button height should be kept constant even if parent control is resized. Default is <c>false</c>.
        /// </summary>
        [DefaultValue(false)]
        public bool FixedHeight
        {
            get { return m_fixedHeight; }
            set { m_fixedHeight = value; }
        }
        #endregion

        #region private properties
        /// <summary>
        /// Built on first paint at the current Width and Height and reused until OnResize finds a
        /// size mismatch.
        /// </summary>
        private Bitmap OffScreenBitmap
        {
            get
            {
                if (m_offScreenBitmap == null)
                    m_offScreenBitmap = new Bitmap(Width, Height);
                return m_offScreenBitmap;
            }
        }

        private Pen BorderPen
        {
            get
            {
                if (m_borderPen == null)
                    m_borderPen = new Pen(SystemColors.ActiveBorder);
                return m_borderPen;
            }
        }

        private Pen InactiveBorderPen
        {
            get
            {
                if (m_inactiveBorderPen == null)
                    m_inactiveBorderPen = new Pen(SystemColors.InactiveBorder);
                return m_inactiveBorderPen;
            }
        }

        /// <summary>
        /// Built from BackColor when first needed; the BackColor setter disposes and clears it so
        /// the next paint uses the new colour.
        /// </summary>
        private SolidBrush BackgroundBrush
        {
            get
            {
                if (m_backgroundBrush == null)
                    m_backgroundBrush = new SolidBrush(BackColor);
                return m_backgroundBrush;
            }
        } 

        private SolidBrush InactiveBackgroundBrush
        {
            get
            {
                if (m_inactiveBackgroundBrush == null)
                    m_inactiveBackgroundBrush = new SolidBrush(SystemColors.Window);
                return m_inactiveBackgroundBrush;
            }
        }

        private SolidBrush HighlightBrush
        {
            get
            {
                if (m_highlightBrush == null)
                    m_highlightBrush = new SolidBrush(SystemColors.Highlight);
                return m_highlightBrush;
            }
        }
        #endregion

        #region public overrides
        /// <summary>
        /// Background color of the control.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Drops the cached brush before changing the colour so BackgroundBrush rebuilds it
                // from the new value.
                if (m_backgroundBrush != null)
                    m_backgroundBrush.Dispose();
                m_backgroundBrush = null;
                base.BackColor = value;       
            }
        }
        #endregion

        #region protected overrides
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // A click first takes focus when the control is a tab stop, so the focused highlight
            // is drawn.
            if (TabStop && !Focused)
                Focus();
            base.OnClick(e);
        }
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            m_keyDownOnThisControl = true;
            base.OnKeyDown(e);
        }
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Enter raises Click only when its KeyDown also reached this control, and that Enter
            // KeyUp is not passed to the base handler; every other key goes to the base handler.
            if (m_keyDownOnThisControl)
            {
                if (e.KeyCode == Keys.Enter)
                    OnClick(e);
                else
                    base.OnKeyUp(e);
            }
            else
                base.OnKeyUp(e);
            // Reset after every KeyUp so a later KeyUp without a matching KeyDown here cannot
            // click.
            m_keyDownOnThisControl = false;
        }
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Repaint, because the disabled state uses its own border, fill and text colour.
            Invalidate();
            base.OnEnabledChanged(e);
        }
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFontChanged(EventArgs e)
        {
            // The measured text height depends on the font, so the control is refitted unless its
            // height is fixed.
            if (!FixedHeight)
                CalculateHeight();
            base.OnFontChanged(e);
        }
        /// <summary>
        /// Raises the <see cref="E:TextChanged" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!FixedHeight)
                CalculateHeight();
            Invalidate();
            base.OnTextChanged(e);
        }
        protected override void OnResize(EventArgs e)
        {
			// If the width and height hasn't really changed, don't do anything.
			if (this.Width == m_cachedWidth && this.Height == m_cachedHeight)
				return;

            // Height is recalculated only when the width changed, since the wrapped text height
            // depends on width; a height-only resize keeps the height that was set.
            if (Width != m_cachedWidth && !FixedHeight) //Only if the width is changed
            {
                m_cachedWidth = Width;
                CalculateHeight();
            }
            // A bitmap of the old size is discarded; OffScreenBitmap recreates it at the new size
            // on the next paint.
            if (m_offScreenBitmap != null)
            {
                if (m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height)
                {
                    m_offScreenBitmap.Dispose();
                    m_offScreenBitmap = null;
                }
            }

			// Recorded last; if CalculateHeight changed Height, OnResize has already run again
			// inside that call, and because m_cachedWidth was set beforehand, the nested run did
			// not recalculate.
			m_cachedWidth = Width;
			m_cachedHeight = Height;

            base.OnResize(e);
        }
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Everything is drawn to the off-screen bitmap first and copied with one DrawImage at
            // the end; OnPaintBackground draws nothing, so the screen changes in a single step.
            Graphics g = Graphics.FromImage(OffScreenBitmap);
            g.Clear(SystemColors.Window);

            // One pixel smaller than the control so the right and bottom outline falls inside the
            // bitmap.
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            // Disabled uses the inactive border with a Window fill, focused uses a Highlight fill,
            // and otherwise the fill is BackColor; without ShowBorder the outline is drawn in the
            // fill colour, so no separate border shows.
            if (Enabled)
            {
                if (Focused)
                {
                    if (ShowBorder)
                        ControlUtility.DrawRoundedRectangle(g, BorderPen, HighlightBrush, r, new System.Drawing.Size(m_cornerRadius, m_cornerRadius));
                    else
                        ControlUtility.DrawRoundedRectangle(g, new Pen(HighlightBrush.Color), HighlightBrush, r, new System.Drawing.Size(m_cornerRadius, m_cornerRadius));
                }
                else
                {
                    if (ShowBorder)
                        ControlUtility.DrawRoundedRectangle(g, InactiveBorderPen, BackgroundBrush, r, new System.Drawing.Size(m_cornerRadius, m_cornerRadius));
                    else
                        ControlUtility.DrawRoundedRectangle(g, new Pen(BackgroundBrush.Color), BackgroundBrush, r, new System.Drawing.Size(m_cornerRadius, m_cornerRadius));
                }
            }
            else
            {
                ControlUtility.DrawRoundedRectangle(g, InactiveBorderPen, InactiveBackgroundBrush, r, new System.Drawing.Size(m_cornerRadius, m_cornerRadius));
            }
            // Centres the text vertically, with the shift halving the free space and the result
            // clamped to 0; Height 45 with FontHeight 16 gives 29 >> 1 = 14.
            int offsetY = (Height - FontHeight) >> 1;
            offsetY = Math.Max(0, offsetY);
            Color textColor = ForeColor;
            if (Enabled)
            {
                if (Focused)
                    textColor = SystemColors.HighlightText;
                else
                    textColor = ForeColor;
            }
            else
                textColor = SystemColors.InactiveBorder;
            // Text fits between insets of m_xOffset on each side; width 100 with inset 3 leaves
            // 100 - 6 = 94 pixels.
            TextRenderingHelper.DrawSinglelineText(g, this.Text, this.Font, textColor, m_xOffset, offsetY, (this.Width - (m_xOffset << 1)), StringAlignment.Center);
            e.Graphics.DrawImage(OffScreenBitmap, 0, 0);
            g.Dispose();
        }
        /// <summary>
        /// See MSDN help for more information.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e) 
        {
         
        }
        /// <summary>
        /// Focus switches between the highlight and normal colours, so repaint.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }
        /// <summary>
        /// Resources are released only when disposing; base.Dispose runs in finally even if
        /// releasing one of them throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            try
            {
                if (m_backgroundBrush != null)
                {
                    m_backgroundBrush.Dispose();
                    m_backgroundBrush = null;
                }
                if (m_borderPen != null)
                {
                    m_borderPen.Dispose();
                    m_borderPen = null;
                }
                if (m_offScreenBitmap != null)
                {
                    m_offScreenBitmap.Dispose();
                    m_offScreenBitmap = null;
                }
                if (m_highlightBrush != null)
                {
                    m_highlightBrush.Dispose();
                    m_highlightBrush = null;
                }
                if (m_inactiveBorderPen != null)
                {
                    m_inactiveBorderPen.Dispose();
                    m_inactiveBorderPen = null;
                }
                if (m_inactiveBackgroundBrush != null)
                {
                    m_inactiveBackgroundBrush.Dispose();
                    m_inactiveBackgroundBrush = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion
    }
}
