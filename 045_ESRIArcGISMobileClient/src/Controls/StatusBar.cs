/*
 * Draws a status strip with single-line text on the left and an optional bitmap right-aligned and
 * vertically centred. Everything is painted into a cached off-screen bitmap, which is then copied
 * to the screen in one step. CalculateRectangles turns the control size and bitmap size into the
 * text and bitmap rectangles. The Bitmap setter, OnTextChanged and OnResize keep those rectangles
 * current and invalidate only the affected area. OnPaint redraws just the parts whose rectangles
 * meet the clip region.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Native;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  [System.ComponentModel.DesignerCategory("code")]
  internal sealed class StatusBar : ExtendedControl
  {
    private Bitmap m_offScreenBitmap;
    private SolidBrush m_backgroundBrush;
    private Pen m_borderPen;
    private Bitmap m_bitmap;
    /// <summary>
    /// Pixels of this colour in the status bitmap are keyed out when drawn, so this colour acts as
    /// the bitmap's transparent background.
    /// </summary>
    private Color m_transparentColor = Color.FromArgb(0xff, 0, 0xff);
    private int m_xOffset;
    private Rectangle m_textRect;
    private Rectangle m_bitmapRect;

    public StatusBar()
    {
      this.BackColor = SystemColors.InactiveCaption;
      this.TabStop = false;      
      // This one margin is used on the left, right, top and bottom, and between the text and the
      // bitmap; at 192 DPI the factor is 2, giving 6 pixels, while at 96 DPI it is 3.
      m_xOffset = (int)Math.Floor(3 * this.PixelResolutionFactor);
    }

    public Bitmap Bitmap
    {
      get
      {
        return m_bitmap;
      }
      set
      {
        // Assigning the same reference, or null when there is already no bitmap, changes nothing,
        // so both return without repainting.
        if (m_bitmap == value)
          return;
        if (null == value && null == m_bitmap)
          return;
        // Adding or removing the bitmap changes the width left for text, so both rectangles are
        // recomputed and the whole control is repainted.
        if (null == value || null == m_bitmap)
        {
          m_bitmap = value;
          CalculateRectangles();
          Invalidate();
          return;
        }
        // A new bitmap of the same size fits the existing rectangle, so only that area is
        // repainted and the text is left alone.
        if (null != value && m_bitmap.Width == value.Width && m_bitmap.Height == value.Height)
        {
          m_bitmap = value;
          Invalidate(m_bitmapRect);
          return;
        }
        m_bitmap = value;
        CalculateRectangles();
        Invalidate();
      }
    }

    private Bitmap OffScreenBitmap
    {
      get
      {
        if (m_offScreenBitmap == null)
        {
          // The buffer is sized to the control when first needed; OnResize discards it on a size
          // change, so the next paint creates one that matches.
          m_offScreenBitmap = new Bitmap(this.Width, this.Height);
        }
        return m_offScreenBitmap;
      }
    }

    private Pen BorderPen
    {
      get
      {
        if (m_borderPen == null)
        {
          // Colour and width are taken once, at first use, from BackColor and the DPI factor.
          m_borderPen = new Pen(this.BackColor);
          m_borderPen.Width = (float)this.PixelResolutionFactor;
        }
        return m_borderPen;
      }
    }

    private Brush BackgroundBrush
    {
      get
      {
        if (m_backgroundBrush == null)
          m_backgroundBrush = new SolidBrush(this.BackColor);
        return m_backgroundBrush;
      }
    }

    protected override void OnTextChanged(EventArgs e)
    {
      // Only the text rectangle is repainted, so the bitmap area is not redrawn when the status
      // text changes.
      Invalidate(m_textRect);
      base.OnTextChanged (e);
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize (e);
      if(m_offScreenBitmap != null)
      {
        if(m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height)
        {
          m_offScreenBitmap.Dispose();
          m_offScreenBitmap = null;
        }
      }
      CalculateRectangles();
    }

    private void CalculateRectangles()
    {
      if (m_bitmap != null)
      {
        int width = m_bitmap.Width;
        int height = m_bitmap.Height;
        // This centres the bitmap vertically and right-aligns it with one margin: with Height 30,
        // a 16x16 bitmap, margin 3 and Width 240, the rectangle is (221, 7, 16, 16).
        int yOffset = (this.Height - height) >> 1;
        int xPos = this.Width - width - m_xOffset;
        m_bitmapRect = new Rectangle(xPos, yOffset, width, height);
      }
      else
      {
        m_bitmapRect = Rectangle.Empty;
      }
      int textYOffset = m_xOffset;
      int textWidth;
      int textHeight;
      if (m_bitmap == null)
      {
        textWidth = this.ClientRectangle.Width - (m_xOffset << 1);
      }
      else
      {
        // With a bitmap, the text loses three margins and the bitmap width: 240 - 9 - 16 = 215
        // pixels; the height loses one margin above and one below, 30 - 6 = 24.
        textWidth = this.ClientRectangle.Width - (m_xOffset * 3) - m_bitmap.Width;
      }
      textHeight = this.ClientRectangle.Height - (textYOffset << 1);
      m_textRect = new Rectangle(m_xOffset, textYOffset, textWidth, textHeight);
    }

    internal Color TransparentColor
    {
      get
      {
        return m_transparentColor;
      }
      set
      {
        m_transparentColor = value;
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Graphics g = Graphics.FromImage(this.OffScreenBitmap);

      // The gradient runs from BackColor at the docked edge toward a lighter complementary colour,
      // and is reversed for bottom docking.
      if (this.Dock == DockStyle.Top)
      {
        WindowsApi.GradientFill(g, this.ClientRectangle, this.BackColor, ControlUtility.GetLighterComplimentaryColor(this.BackColor), WindowsApi.FillDirection.Vertical);
      }
      else if (this.Dock == DockStyle.Bottom)
      {
        WindowsApi.GradientFill(g, this.ClientRectangle, ControlUtility.GetLighterComplimentaryColor(this.BackColor), this.BackColor, WindowsApi.FillDirection.Vertical);
      }
      if (this.m_bitmap != null && this.m_bitmapRect.IntersectsWith(e.ClipRectangle))
      {
        ImageAttributes ia = new ImageAttributes();

        // Make the background transparent
        Color colourKey = this.TransparentColor;
        // An empty key colour disables keying, so the bitmap is then drawn fully opaque.
        if (colourKey != Color.Empty)
          ia.SetColorKey(colourKey, colourKey);
        g.DrawImage(this.m_bitmap, this.m_bitmapRect, 0, 0, this.m_bitmap.Width, this.m_bitmap.Height, GraphicsUnit.Pixel, ia);
      }
      if (this.m_textRect.IntersectsWith(e.ClipRectangle))
      {
        TextRenderingHelper.DrawSinglelineText(g, this.Text, this.Font, this.ForeColor, this.m_textRect.X, this.m_textRect.Y, this.m_textRect.Width);
      }
      // The separator line is drawn on the edge facing the rest of the form, and only when the
      // clip region reaches that edge.
      if (this.Dock == DockStyle.Top && e.ClipRectangle.Bottom == this.ClientRectangle.Bottom)
      {
        g.DrawLine(this.BorderPen, e.ClipRectangle.X, e.ClipRectangle.Bottom - 1, e.ClipRectangle.Right - 1, e.ClipRectangle.Bottom - 1);
      }
      else if (this.Dock == DockStyle.Bottom && e.ClipRectangle.Top == this.ClientRectangle.Top)
      {
        g.DrawLine(this.BorderPen, e.ClipRectangle.X, e.ClipRectangle.Top, e.ClipRectangle.Right - 1, e.ClipRectangle.Top);
      }
      // The screen Graphics is clipped to the invalid region, so copying the full buffer updates
      // only that region.
      e.Graphics.DrawImage(m_offScreenBitmap, 0, 0);
      g.Dispose();
    }

    /// <summary>
    /// Skipping the background erase avoids painting the control twice, since OnPaint covers the
    /// client area from the buffer.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      // do nothing
    }

    protected override void Dispose( bool disposing )
    {
      // The cached brush, pen and off-screen buffer are released here; the bitmap assigned through
      // the Bitmap property is not disposed.
      if (disposing)
      {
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
        }
        finally
        {
          base.Dispose (disposing);
        }
      }
    }
  }
}
