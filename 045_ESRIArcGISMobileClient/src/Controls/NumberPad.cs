/*
 * Implements a five-row, three-column on-screen number pad that turns taps or keyboard selection
 * into characters passed to Utility.SendChar or Utility.SendKey. CalcDimensions fills m_rects from
 * the control size, and OnResize redoes this and discards a bitmap of the wrong size. Mouse
 * handlers map a point to a row and column and store it in m_i, m_j and m_currentRect; only
 * OnMouseUp calls ButtonPressed. Arrow keys move that same selection with wrap-around, and Return
 * presses it. OnPaint draws every cell except the two empty top-left ones into an off-screen
 * bitmap, then copies it to the screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    [DesignerCategory("code")]
    internal class NumberPad : ExtendedControl
    {
        /// <summary>
        /// Created on first use by OffScreenBitmap at the current control size; OnResize disposes
        /// it when the size changes so the next paint makes a new one.
        /// </summary>
        private Bitmap m_offScreenBitmap;
        private SolidBrush m_textBrush;
        private Pen m_borderPen;
        private Pen m_borderPen2;
        /// <summary>
        /// Cell bounds indexed [row, column], matching m_numbers; rebuilt by CalcDimensions.
        /// </summary>
        private Rectangle[,] m_rects;
        /// <summary>
        /// Label of each cell; ButtonPressed sends this text, so an empty label makes a cell do
        /// nothing.
        /// </summary>
        private string[,] m_numbers;
        private int m_buttonWidth;
        private int m_buttonHeight;
        /// <summary>
        /// Set by OnKeyDown so OnKeyUp acts only on keys whose key-down also reached this control.
        /// </summary>
        private bool m_keyDownOnThisControl;
        private bool m_allowDecimal;
        /// <summary>
        /// Both start at -1 so the first OnResize never matches and always computes the layout.
        /// </summary>
        private int m_cachedWidth;
        private int m_cachedHeight;
        /// <summary>
        /// Rectangle drawn with the inner highlight; Rectangle.Empty when the pointer is outside
        /// the grid, which matches no cell.
        /// </summary>
        private Rectangle m_currentRect;
        /// <summary>
        /// Row and column of the last selected cell; kept when the pointer leaves the grid, so
        /// Return and arrow keys start from there.
        /// </summary>
        private int m_i;
        private int m_j;

        public NumberPad()
        {
            m_rects = new Rectangle[5, 3];
            // Row 0 holds only Backspace in its right cell; the bottom-right cell holds the
            // culture's currency decimal separator, which AllowDecimal can clear.
            m_numbers = new[,]
                            {
                                {"", "", Resources.Backspace},
                                {
                                    Resources.Number7, Resources.Number8, Resources.Number9
                                },
                                {
                                    Resources.Number4, Resources.Number5, Resources.Number6
                                },
                                {
                                    Resources.Number1, Resources.Number2, Resources.Number3
                                },
                                {
                                    Resources.Minus, Resources.Number0,
                                    CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator
                                }
                            };
            m_allowDecimal = true;
            m_cachedWidth = -1;
            m_cachedHeight = -1;
            Height = (int) Math.Floor(180 * PixelResolutionFactor);

            // Layout is computed right after Height is set, using whatever Width the control has
            // at this point; OnResize recomputes it later.
            Font = new Font("Tahoma", 12.0f, FontStyle.Bold);
            TabStop = false;
            CalcDimensions();
        }

        private void CalcDimensions()
        {
            int borderSize = 1;
            // Each button gets a third of the width plus one pixel, so three columns cover the
            // width despite truncation: Width 240 gives 79+1=80 and 3*80=240.
            m_buttonWidth = (int) (Width*.3333) + 1;
            // One pixel is kept for the top border, and rows start one pixel down: Height 180
            // gives (179/5)+1=36, with rows at y=1, 37, 73, 109 and 145.
            m_buttonHeight = ((Height - borderSize)/5) + 1;
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    m_rects[i, j] = new Rectangle(j*m_buttonWidth, i*m_buttonHeight + borderSize,
                                                  m_buttonWidth, m_buttonHeight);
                }
            }
        }

        [DefaultValue(true)]
        public bool AllowDecimal
        {
            get { return m_allowDecimal; }
            set
            {
                // Returning on an unchanged value avoids a needless repaint.
                if (m_allowDecimal == value) return;
                m_allowDecimal = value;
                if (value)
                {
                    // Only the one cell is invalidated, since only its label changes.
                    m_numbers[4, 2] = CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator;
                    Invalidate(m_rects[4, 2]);
                }
                else
                {
                    m_numbers[4, 2] = string.Empty;
                    Invalidate(m_rects[4, 2]);
                }
            }
        }

        private Bitmap OffScreenBitmap
        {
            get
            {
                if (m_offScreenBitmap == null)
                {
                    m_offScreenBitmap = new Bitmap(Width, Height);
                }
                return m_offScreenBitmap;
            }
        }

        private Brush TextBrush
        {
            get
            {
                if (m_textBrush == null)
                    m_textBrush = new SolidBrush(Color.White);

                return m_textBrush;
            }
        }

        private Pen BorderPen
        {
            get
            {
                if (m_borderPen == null)
                    m_borderPen = new Pen(Color.Black);

                return m_borderPen;
            }
        }

        private Pen BorderPen2
        {
            get
            {
                if (m_borderPen2 == null)
                    m_borderPen2 = new Pen(Color.White);

                return m_borderPen2;
            }
        }

        protected override void OnClick(System.EventArgs e)
        {
            // TabStop is set to false in the constructor, so a click takes focus only if a caller
            // turns TabStop on.
            if (TabStop && !Focused)
            {
                Focus();
            }
            base.OnClick(e);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
        }

        protected override void OnResize(System.EventArgs e)
        {
            // Skips everything, including base.OnResize, when the size has not changed since the
            // last call.
            if (Width == m_cachedWidth && Height == m_cachedHeight) return;

            CalcDimensions();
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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Cell lookup divides by button size without subtracting the border: a tap at (170,
            // 100) with 80x36 buttons gives row 2 and column 2, the "6" cell. Negative coordinates
            // floor to -1 and fall outside the grid.
            int i = (int) Math.Floor((double) e.Y/m_buttonHeight);
            int j = (int) Math.Floor((double) e.X/m_buttonWidth);

            if (i < 0 || i > 4 || j < 0 || j > 2)
            {
                m_currentRect = Rectangle.Empty;
            }
            else
            {
                m_currentRect = m_rects[i, j];
                m_i = i;
                m_j = j;
            }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Same lookup as OnMouseDown, so the highlight follows the pointer without pressing
            // anything.
            int i = (int) Math.Floor((double)e.Y / m_buttonHeight);
            int j = (int) Math.Floor((double)e.X / m_buttonWidth);

            if (i < 0 || i > 4 || j < 0 || j > 2)
            {
                m_currentRect = Rectangle.Empty;
            }
            else
            {
                m_currentRect = m_rects[i, j];
                m_i = i;
                m_j = j;
            }
            Invalidate();
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            int i = (int)Math.Floor((double)e.Y / m_buttonHeight);
            int j = (int)Math.Floor((double)e.X / m_buttonWidth);

            if (i < 0 || i > 4 || j < 0 || j > 2)
            {
                m_currentRect = Rectangle.Empty;
            }
            else
            {
                m_currentRect = m_rects[i, j];
                m_i = i;
                m_j = j;
                // Only releasing over a cell presses it; releasing outside the grid clears the
                // highlight and sends nothing.
                ButtonPressed(i,j);
            }
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            m_keyDownOnThisControl = true;
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (m_keyDownOnThisControl)
            {
                // Return presses the current selection; before any mouse or arrow use that is cell
                // (0, 0), whose empty label makes ButtonPressed do nothing.
                if (e.KeyCode == Keys.Return)
                {
                    ButtonPressed(m_i, m_j);
                }

                // Arrow keys move the selection between buttons
                else if (e.KeyCode == Keys.Down)
                {
                   
                    // Each arrow wraps to the opposite edge, for example Down from the bottom row
                    // goes to row 0. The selection can land on the two empty top-left cells, which
                    // are not drawn.
                    if (m_i == 4)
                    {
                        m_i = 0;
                    }
                    else
                    {
                        m_i++;
                    }
                    m_currentRect = m_rects[m_i, m_j];
                    Invalidate();
                }

                else if (e.KeyCode == Keys.Up)
                {
                    if (m_i == 0)
                    {
                        m_i = 4;
                    }
                    else
                    {
                        m_i--;
                    }
                    m_currentRect = m_rects[m_i, m_j];
                    Invalidate();

                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (m_j == 0)
                    {
                        m_j = 2;
                    }
                    else
                    {
                        m_j--;
                    }
                    m_currentRect = m_rects[m_i, m_j];
                    Invalidate();
                }

                else if (e.KeyCode == Keys.Right)
                {
                    if (m_j == 2)
                    {
                        m_j = 0;
                    }
                    else
                    {
                        m_j++;
                    }
                    m_currentRect = m_rects[m_i, m_j];
                    Invalidate();
                }
            }
            else
            {
                // Only key-ups without a matching key-down here reach the base class; handled keys
                // are not passed on.
                base.OnKeyUp(e);
            }
            // Cleared on every key-up, so the next key needs its own key-down.
            m_keyDownOnThisControl = false;
        }

        private void ButtonPressed(int i, int j)
        {
            string s = m_numbers[i,j];
            // Special labels are matched by string equality against the resources before any
            // character output.
            if (s == Resources.Delete)
            {
                Utility.SendKey((byte) Keys.Delete);
                return;
            }

            if (s == Resources.Backspace)
            {
                Utility.SendChar((byte)Keys.Back);
                return;
            }

            // The two empty top-row cells, and the decimal cell while AllowDecimal is false, stop
            // here.
            if (string.IsNullOrEmpty(s))
                return;

            // Also checked here, in case the decimal cell's label still equals the separator.
            if (!m_allowDecimal && s == CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator)
                return;

            for (int k = 0; k < s.Length; k++)
            {
                char c = s[k];
                // Each character of the label is cast to a byte before it is passed on, one call
                // per character.
                Utility.SendChar((byte) c);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // All drawing goes to the off-screen bitmap and is copied to the screen in one
            // DrawImage call.
            Graphics g = Graphics.FromImage(OffScreenBitmap);

            g.Clear(Color.White);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // The two empty top-left cells are skipped, so they stay white from the Clear.
                    if (i == 0 && j < 2) continue;

                    // ChiseledFill is skipped in the designer, so there the cells show only
                    // borders and text.
                    if (!DesignMode)
                    {
                        ControlUtility.ChiseledFill(g, m_rects[i, j], SystemColors.Control);
                    }

                    Rectangle r = m_rects[i, j];
                    g.DrawRectangle(BorderPen, r);

                    // Draw the inner border around the selected button
                    if (r == m_currentRect)
                    {
                        Rectangle r2 = new Rectangle(r.X+1, r.Y+1, r.Width-2, r.Height-2);
                        g.DrawRectangle(BorderPen2, r2);
                    }

                    g.DrawString(m_numbers[i, j], Font, TextBrush, r, sf);
                }
            }

            e.Graphics.DrawImage(OffScreenBitmap, 0, 0);

            g.Dispose();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The off-screen bitmap covers the whole control in OnPaint, so erasing the background
            // first would only draw the area twice.
            return;
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            // Refresh repaints at once rather than waiting for a later paint message.
            Refresh();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            Refresh();
            base.OnLostFocus(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Brushes, pens and the bitmap are created lazily, so each may still be null here and
            // is checked before disposal.
            if (!disposing) return;
            try
            {
                if (m_textBrush != null)
                {
                    m_textBrush.Dispose();
                    m_textBrush = null;
                }
                if (m_borderPen2 != null)
                {
                    m_borderPen2.Dispose();
                    m_borderPen2 = null;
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
            }
            finally
            {
                // Runs in finally so the base control is disposed even if releasing a GDI object
                // throws.
                base.Dispose(disposing);
            }
        }
    }
}
