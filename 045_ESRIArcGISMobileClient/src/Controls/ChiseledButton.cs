/*
 * Draws a button into a cached off-screen bitmap and then copies that bitmap to the screen in one
 * step. The bitmap holds a TitleBar bitmap in the highlight colour (outside design mode), a black
 * border or a white focus border, and centred white text. A click moves focus to the control when
 * it is a tab stop. An Enter key-up becomes a click only when its key-down also reached this
 * control. With FixedHeight false, changes to text, font or width can grow the height to fit the
 * measured text. A resize drops the bitmap so that the next paint rebuilds it at the new size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    [DesignerCategory("code")]
    public class ChiseledButton : ExtendedControl
    {
        private Bitmap m_offScreenBitmap = null;
        private Pen m_borderPen = null;
        private Pen m_focusedBorderPen = null;
        /// <summary>
        /// CalculateHeight returns early until this is set, because setting Height and Font in the
        /// constructor raises resize and font events before setup ends.
        /// </summary>
        private bool m_constructorCompleted = false;
        private bool m_fixedHeight = true;
        /// <summary>
        /// Set in OnKeyDown and cleared in OnKeyUp, so an Enter whose key-down went elsewhere does
        /// not click this control.
        /// </summary>
        private bool m_keyDownOnThisControl = false;
        /// <summary>
        /// Both sizes start at -1, so the first OnResize never matches them and always runs.
        /// </summary>
        private int m_cachedWidth = -1;
        private int m_cachedHeight = -1;
        /// <summary>
        /// Horizontal text inset; the text area is Width minus twice this value.
        /// </summary>
        int m_xOffset;

        public ChiseledButton()
        {
            Height = 40;
            // With a PixelResolutionFactor of 2, for example, the inset is 6 pixels.
            m_xOffset = (int)Math.Floor(3 * PixelResolutionFactor);
            this.Font = new Font("Tahoma", 12, FontStyle.Bold);
            m_constructorCompleted = true;
        }

        /// <summary>
        /// Measures the text wrapped to the current width and only ever grows the control. In
        /// design mode the desired height equals the client height, so nothing changes.
        /// </summary>
        private void CalculateHeight()
        {
            if (!m_constructorCompleted)
                return;

            int clientHeight = this.ClientRectangle.Height;
            int desiredHeight = clientHeight;

            if (!DesignMode)
                desiredHeight = TextRenderingHelper.GetTextHeight(Font, this.Width, this.Text, StringAlignment.Center);

            if (clientHeight < desiredHeight)
                this.Height = desiredHeight;
        }

        [DefaultValue(true)]
        public bool FixedHeight
        {
            get
            {
                return m_fixedHeight;
            }
            set
            {
                m_fixedHeight = value;
            }
        }

        #region Resources
        /// <summary>
        /// Created lazily at the current size; OnResize disposes a mismatched bitmap so that the
        /// next access rebuilds it.
        /// </summary>
        Bitmap OffScreenBitmap
        {
            get
            {
                if (m_offScreenBitmap == null)
                    m_offScreenBitmap = new Bitmap(Width, Height);

                return m_offScreenBitmap;
            }
        }

        Pen BorderPen
        {
            get
            {
                if (m_borderPen == null)
                    m_borderPen = new Pen(Color.Black);

                return m_borderPen;
            }
        }

        Pen FocusedBorderPen
        {
            get
            {
                if (m_focusedBorderPen == null)
                    m_focusedBorderPen = new Pen(Color.White, (int)(2 * PixelResolutionFactor));

                return m_focusedBorderPen;
            }
        }
        #endregion

        #region Overrides
        protected override void OnClick(EventArgs e)
        {
            if (Enabled == false)
                return;

            // Taking focus here makes OnPaint draw the focused border.
            if (this.TabStop && !this.Focused)
                this.Focus();

            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            m_keyDownOnThisControl = true;
            base.OnKeyDown(e); ;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Enter becomes a click, and the base key-up handler is skipped in that case.
            if (m_keyDownOnThisControl && e.KeyCode == Keys.Enter && Enabled)
                OnClick(e);
            else
                base.OnKeyUp(e);

            // Cleared on every key-up, whichever branch ran.
            m_keyDownOnThisControl = false;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }


        protected override void OnFontChanged(EventArgs e)
        {
            if (!FixedHeight)
                CalculateHeight();
            base.OnFontChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!FixedHeight)
                CalculateHeight();
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // Skips all work, including base.OnResize, when the size has not changed.
            if (Width == m_cachedWidth && Height == m_cachedHeight)
                return;

            // Only a width change re-measures. CalculateHeight may set Height, which raises
            // OnResize again. Because the width is cached first, that inner call goes straight to
            // the bitmap check.
            if (Width != m_cachedWidth && !FixedHeight)
            {
                m_cachedWidth = Width;
                CalculateHeight();
            }

            if (m_offScreenBitmap != null)
            {
                if (m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height)
                {
                    m_offScreenBitmap.Dispose();
                    m_offScreenBitmap = null;
                }
            }

            m_cachedWidth = Width;
            m_cachedHeight = Height;

            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // All drawing goes to the bitmap first. Together with the empty OnPaintBackground,
            // this means each paint updates the screen with a single image.
            Graphics offScreenGraphics = Graphics.FromImage(OffScreenBitmap);
            offScreenGraphics.Clear(SystemColors.Window);

            // Width-1 and Height-1 keep the border inside the control, because DrawRectangle also
            // paints its right and bottom edges.
            Rectangle rectBorder = new Rectangle(0, 0, Width - 1, Height - 1);

            if (!DesignMode)
            {
                offScreenGraphics.DrawImage(TitleBar.GetTitleBarBitmap(Width, Height, SystemColors.Highlight), 0, 0);
            }

            if (Focused)
                offScreenGraphics.DrawRectangle(FocusedBorderPen, rectBorder);
            else
                offScreenGraphics.DrawRectangle(BorderPen, rectBorder);

            // Centres the text vertically. For example, Height 40 and FontHeight 20 give y=10. A
            // font taller than the control is clamped to 0.
            int y = (Height - FontHeight) >> 1;
            y = Math.Max(0, y);

            TextRenderingHelper.DrawSinglelineText(offScreenGraphics, Text, this.Font, Color.White,
                m_xOffset, y,
                this.Width - (m_xOffset << 1), StringAlignment.Center);

            e.Graphics.DrawImage(OffScreenBitmap, 0, 0);
            offScreenGraphics.Dispose();
        }

        /// <summary>
        /// Left empty because OnPaint covers the whole surface.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) { }

        #endregion

        #region Events
        protected override void OnGotFocus(EventArgs e)
        {
            // Refresh repaints at once, so the border switches between the focus pen and the
            // normal pen without delay.
            Refresh();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Refresh();
            base.OnLostFocus(e);
        }
        #endregion

        #region IDisposable Members
        protected override void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            try
            {
                if (m_borderPen != null)
                {
                    m_borderPen.Dispose();
                    m_borderPen = null;
                }

                if (m_focusedBorderPen != null)
                {
                    m_focusedBorderPen.Dispose();
                    m_focusedBorderPen = null;
                }

                if (m_offScreenBitmap != null)
                {
                    m_offScreenBitmap.Dispose();
                    m_offScreenBitmap = null;
                }
            }
            finally
            {
                // Runs even if releasing a pen or the bitmap throws.
                base.Dispose(disposing);
            }
        }
        #endregion
    }
}
