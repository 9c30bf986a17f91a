/*
 * Draws a bar with a horizontal gradient fill, an optional bitmap and text on each side, and
 * raises a left or right event when either side is tapped. CalculateRectangles sets the layout
 * rectangles from the control size, the bitmap sizes and the secondary font height, and both
 * OnPaint and OnMouseDown read them. The layout is recomputed on resize, and also when a bitmap
 * appears, disappears or changes size. A text change or a same-size bitmap swap repaints only its
 * own rectangle. Painting goes to a lazily created off-screen bitmap, which is then copied to the
 * screen in one call.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Native;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>Custom Control that shows certain type
  /// of data with an image - for example a Gps servie or 
  /// a Gauge Service</summary>

  [System.ComponentModel.DesignerCategory("code")]
  internal sealed class Dashboard : ExtendedControl
  {
    /// <summary>
    /// Sized to the control when first read and discarded by OnResize when the size changes, so it
    /// always matches Width and Height when drawn.
    /// </summary>
    private Bitmap m_offScreenBitmap;
    private SolidBrush m_backgroundBrush;
    private Pen m_borderPen;
    /// <summary>
    /// Magenta by default; pixels of this exact color are keyed out when the bitmaps are drawn, and
    /// Color.Empty turns keying off.
    /// </summary>
    private Color m_transparentColor = Color.FromArgb(255, 0, 255);

    private Bitmap m_rightBitmap;
    private Bitmap m_leftBitmap;

    /// <summary>
    /// Gap in pixels between the edges, bitmaps and text, scaled by PixelResolutionFactor and
    /// floored, so a factor of 2 gives 6.
    /// </summary>
    private int m_xOffset;

    private Font m_secondaryFont;
    /// <summary>
    /// -1 means not yet measured; SecondaryFontHeight fills it on first read and the SecondaryFont
    /// setter resets it.
    /// </summary>
    private int m_secondaryFontHeight = -1;

    private Rectangle m_rightTextRect;
    private Rectangle m_leftTextRect;

    private string m_rightText;
    private string m_leftText;

    private Rectangle m_rightBitmapRect;
    private Rectangle m_leftBitmapRect;

    public event EventHandler RightItemActivated;
    public event EventHandler LeftItemActivated;
    public event EventHandler SecondaryFontChanged;

    public Dashboard()
    {
      // The control is not reached by the Tab key; it reacts only to taps through OnMouseDown.
      TabStop = false;

      m_xOffset = (int)Math.Floor(3 * PixelResolutionFactor);
    }

    /// <summary>Gets or sets the color that will represent 
    /// transparency when drawing the images</summary>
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

    public Bitmap RightBitmap
    {
      get { return m_rightBitmap; }
      set
      {
        // Reassigning the same instance does no layout or repaint work.
        if (m_rightBitmap == value)
          return;

        if (value == null && m_rightBitmap == null)
          return;

        // A bitmap appearing or disappearing moves the text rectangles, so the whole layout is
        // recomputed.
        if (value == null || m_rightBitmap == null)
        {
          m_rightBitmap = value;
          // Now we need to recalculate the placement of our elements 
          // and fully invalidate
          CalculateRectangles();
          Invalidate();
        }
        else if (value != null && m_rightBitmap.Width == value.Width && m_rightBitmap.Height == value.Height)
        {
          // Same width and height keep every rectangle valid, so only the old bitmap area is
          // repainted.
          m_rightBitmap = value;
          // We don't need to fully invaldiate because we didn't change the bitmap's size.
          // Just repaint the bitmap
          Invalidate(m_rightBitmapRect);
        }
        else
        {
          m_rightBitmap = value;
          // Now we need to recalculate the placement of our elements 
          // and fully invalidate
          CalculateRectangles();
          Invalidate();
        }
      }
    }

    public Bitmap LeftBitmap
    {
      get { return m_leftBitmap; }
      set
      {
        if (m_leftBitmap == value)
          return;

        if (value == null && m_leftBitmap == null)
          return;

        if (value == null || m_leftBitmap == null)
        {
          m_leftBitmap = value;
          // Now we need to recalculate the placement of our elements 
          // and fully invalidate
          CalculateRectangles();
          Invalidate();
        }
        else if (value != null && m_leftBitmap.Width == value.Width && m_leftBitmap.Height == value.Height)
        {
          m_leftBitmap = value;
          // We don't need to fully invaldiate because we didn't change the bitmap's size.
          // Just repaint the bitmap
          Invalidate(m_leftBitmapRect);
        }
        else
        {
          m_leftBitmap = value;
          // Now we need to recalculate the placement of our elements 
          // and fully invalidate
          CalculateRectangles();
          Invalidate();
        }

      }
    }

    public string RightText
    {
      get { return m_rightText; }
      set
      {
        if (m_rightText != value)
        {
          m_rightText = value;
          // Repaints only the right text rectangle, then raises the shared TextChanged event.
          OnRightTextChanged(EventArgs.Empty);
        }
      }
    }

    public string LeftText
    {
      get { return m_leftText; }
      set
      {
        if (m_leftText != value)
        {
          m_leftText = value;
          // Repaints only the left text rectangle and raises the same TextChanged event as the
          // right text does.
          OnLeftTextChanged(EventArgs.Empty);
        }
      }
    }

    #region Drawing
    private Bitmap OffScreenBitmap
    {
      get
      {
        if (m_offScreenBitmap == null)
        {
          // Created at the current size; OnResize nulls it when the size changes, so the next
          // paint builds a matching one.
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
          // Takes BackColor at first use; the pen keeps that color afterwards.
          m_borderPen = new Pen(this.BackColor);
          m_borderPen.Width = (float)(1 * PixelResolutionFactor);
        }
        return m_borderPen;
      }
    }

    private Brush BackgroundBrush
    {
      get
      {
        if (m_backgroundBrush == null)
        {
          m_backgroundBrush = new SolidBrush(BackColor);
        }
        return m_backgroundBrush;
      }
    }
    #endregion

    #region Resized Dispose

    private void OnRightTextChanged(EventArgs e)
    {
      this.Invalidate(m_rightTextRect);
      base.OnTextChanged(e);
    }

    private void OnLeftTextChanged(EventArgs e)
    {
      this.Invalidate(m_leftTextRect);
      base.OnTextChanged(e);
    }


    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);

      // Always dispose the offscreen bitmap but delay creating
      // until we need it.
      if (m_offScreenBitmap != null && (m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height))
      {
        // The size check keeps the bitmap when a resize leaves its dimensions unchanged.
        m_offScreenBitmap.Dispose();
        m_offScreenBitmap = null;
      }

      // The layout depends on Width and Height, so it must be recomputed on every resize.
      CalculateRectangles();
    }

    private void CalculateRectangles()
    {
      if (m_rightBitmap != null)
      {
        // Compute a rectangle for the bitmap
        int bitmapWidth = m_rightBitmap.Width;
        int bitmapHeight = m_rightBitmap.Height;
        // Centers the bitmap vertically; with Height 40 and a 24-pixel bitmap, y is (40-24)>>1 =
        // 8.
        int yOrigin = (Height - bitmapHeight) >> 1;
        // Right-aligned with one offset of margin: Width 240, bitmap 24 and offset 3 give x = 213.
        int xOrigin = (Width - bitmapWidth) - m_xOffset;

        m_rightBitmapRect = new Rectangle(xOrigin, yOrigin, bitmapWidth, bitmapHeight);
      }
      else
      {
        m_rightBitmapRect = Rectangle.Empty;
      }

      if (m_leftBitmap != null)
      {
        // Compute a rectangle for the bitmap
        int bitmapWidth = m_leftBitmap.Width;
        int bitmapHeight = m_leftBitmap.Height;
        int yOrigin = (Height - bitmapHeight) >> 1;
        int xOrigin = m_xOffset;

        m_leftBitmapRect = new Rectangle(xOrigin, yOrigin, bitmapWidth, bitmapHeight);
      }
      else
      {
        // An empty rectangle contains no point, so OnMouseDown never counts a tap on a missing
        // bitmap.
        m_leftBitmapRect = Rectangle.Empty;
      }

      // Compute the primary rectangle
      int primaryYOrigin = m_xOffset;
      int primaryXOrigin = m_xOffset;

      if (m_leftBitmap != null)
        primaryXOrigin += m_xOffset + m_leftBitmapRect.Width;

      // The left text ends just before the middle of the control: with Width 240 the width is
      // (120-3)-38 = 79 and the height is 40-2*3 = 34.
      int primaryWidth = (Width >> 1) - m_xOffset;
      m_leftTextRect = new Rectangle(
        primaryXOrigin,
        primaryYOrigin,
        primaryWidth - primaryXOrigin,
        Height - (primaryYOrigin << 1));

      // Compute the secondary rectangle
      int secondaryYOrigin = Height - SecondaryFontHeight >> 1;
      // Subtraction binds before the shift, so this centers the font height vertically; the result
      // is clamped to 0 when the font is taller than the control.
      secondaryYOrigin = Math.Max(0, secondaryYOrigin);
      int secondaryWidth = this.ClientRectangle.Width - (m_xOffset << 1);
      if (m_rightBitmap != null)
      {
        // Leaves room for the right bitmap and a gap: 240-6 = 234, then 234-24-3 = 207.
        secondaryWidth = secondaryWidth - m_rightBitmap.Width - m_xOffset;
      }
      int secondaryXOrigin = Width >> 1;
      secondaryXOrigin += m_xOffset;
      // Starts just past the middle: x = 120+3 = 123 and width = 207-123 = 84, so the text ends 6
      // pixels before the right bitmap at 213.
      m_rightTextRect = new Rectangle(
        secondaryXOrigin,
        secondaryYOrigin,
        secondaryWidth - secondaryXOrigin,
        SecondaryFontHeight);
    }

    /// <summary>Paints the Dashboard</summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      // Use the off screen bitmap so we don't have to
      // paint in two stages.
      Graphics g = Graphics.FromImage(OffScreenBitmap);

      // Call a native gradient-fill method - speed on ce is important
      WindowsApi.GradientFill(
        g,
        ClientRectangle,
        ControlUtility.GetLighterComplimentaryColor(BackColor),
        BackColor,
        WindowsApi.FillDirection.Horizontal);

      // First draw the right bitmap if there is one
      if (m_rightBitmap != null)
      {
        Rectangle clipRectangleView = e.ClipRectangle;
        // Skips the draw when the invalidated area misses the bitmap, such as after a text-only
        // invalidate.
        if (clipRectangleView.IntersectsWith(m_rightBitmapRect))
        {
          // Keying with the same color as both low and high makes only that exact color
          // transparent.
          if (m_transparentColor != Color.Empty)
          {
            ImageAttributes IA = new ImageAttributes();
            Color clr = m_transparentColor;
            IA.SetColorKey(clr, clr);
            g.DrawImage(
              m_rightBitmap,
              m_rightBitmapRect,
              0, 0,
              m_rightBitmap.Width,
              m_rightBitmap.Height,
              GraphicsUnit.Pixel,
              IA);
          }
          else
          {
            g.DrawImage(
              m_rightBitmap,
              m_rightBitmapRect,
              new Rectangle(0, 0, m_rightBitmap.Width, m_rightBitmap.Height),
              GraphicsUnit.Pixel);
          }
        }
      }

      // Then draw the left bitmap if there is one
      if (m_leftBitmap != null)
      {
        Rectangle clipRectangleView = e.ClipRectangle;
        if (clipRectangleView.IntersectsWith(m_leftBitmapRect))
        {
          if (m_transparentColor != Color.Empty)
          {
            ImageAttributes IA = new ImageAttributes();
            Color clr = m_transparentColor;
            IA.SetColorKey(clr, clr);
            g.DrawImage(
              m_leftBitmap,
              m_leftBitmapRect,
              0, 0,
              m_leftBitmap.Width,
              m_leftBitmap.Height,
              GraphicsUnit.Pixel,
              IA);
          }
          else
          {
            g.DrawImage(
              m_leftBitmap,
              m_leftBitmapRect,
              new Rectangle(0, 0, m_leftBitmap.Width, m_leftBitmap.Height),
              GraphicsUnit.Pixel);
          }
        }
      }

      Rectangle thisClipRectangleView = e.ClipRectangle;
      // Right text uses the secondary font on a single line, far-aligned toward the right bitmap.
      if (thisClipRectangleView.IntersectsWith(m_rightTextRect))
      {
        TextRenderingHelper.DrawSinglelineText(
          g,
          this.RightText,
          this.SecondaryFont,
          this.ForeColor,
          m_rightTextRect,
          StringAlignment.Far,
          true);
      }

      Rectangle textThisClipRectangleView = e.ClipRectangle;
      if (textThisClipRectangleView.IntersectsWith(m_leftTextRect))
      {
        // Left text uses the control's own Font and may wrap within its taller rectangle.
        TextRenderingHelper.DrawText(
          g,
          this.LeftText,
          this.Font,
          this.ForeColor,
          m_leftTextRect);
      }

      // A separator line in the border pen's color is drawn on the edge facing the docked content,
      // only when the clip reaches that edge.
      if (this.Dock == DockStyle.Top)
      {
        Rectangle strThisClipRectangleView = e.ClipRectangle;
        if (strThisClipRectangleView.Bottom == this.ClientRectangle.Bottom)
        {
          g.DrawLine(
            this.BorderPen,
            e.ClipRectangle.X,
            e.ClipRectangle.Bottom - 1,
            e.ClipRectangle.Right - 1,
            e.ClipRectangle.Bottom - 1);
        }
      }
      else if (this.Dock == DockStyle.Bottom)
      {
        Rectangle top = e.ClipRectangle;
        if (top.Top == this.ClientRectangle.Top)
        {
          g.DrawLine(
            this.BorderPen,
            e.ClipRectangle.X,
            e.ClipRectangle.Top,
            e.ClipRectangle.Right - 1,
            e.ClipRectangle.Top);
        }
      }

      // Copy the final image
      e.Graphics.DrawImage(OffScreenBitmap, 0, 0);

      // The off-screen bitmap stays cached; only the Graphics used to draw on it is released.
      g.Dispose();

    }
    /// <summary>Don't allow painting the background</summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
    }
    #endregion

    /// <summary>Overridden so that we can capture the stylus hits</summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Determine what was tapped
      if (m_rightTextRect.Contains(e.X, e.Y) || m_rightBitmapRect.Contains(e.X, e.Y))
      {
        // Right areas are tested first, so a point inside both a right and a left rectangle
        // activates the right item.
        OnRightItemActivated();
      }
      else if (m_leftTextRect.Contains(e.X, e.Y) || m_leftBitmapRect.Contains(e.X, e.Y))
      {
        OnLeftItemActivated();
      }

      // The base handler still runs, so other MouseDown subscribers see every tap.
      base.OnMouseDown(e);
    }

    private void OnRightItemActivated()
    {
      if (this.RightItemActivated != null)
        RightItemActivated(this, EventArgs.Empty);
    }

    private void OnLeftItemActivated()
    {
      if (this.LeftItemActivated != null)
        LeftItemActivated(this, EventArgs.Empty);
    }

    #region Fonts
    public Font SecondaryFont
    {
      get
      {
        if (m_secondaryFont == null)
        {
          // Falls back to the resource font until a font is assigned.
          m_secondaryFont = Resources.DefaultDashboardSecondaryFont;
        }
        return m_secondaryFont;
      }
      set
      {
        if (m_secondaryFont == value)
          return;

        m_secondaryFont = value;
        // Forces a new measurement; the text rectangles pick up the new height the next time
        // CalculateRectangles runs.
        m_secondaryFontHeight = -1;
        OnSecondaryFontChanged(EventArgs.Empty);
        this.Invalidate();
      }
    }

    /// <summary>
    /// Gets the height of the secondary font
    /// </summary>
    /// <returns>Integer representing the height of the font</returns>
    private int SecondaryFontHeight
    {
      get
      {
        if (m_secondaryFontHeight == -1)
        {
          // Measures a sample string with a temporary Graphics and truncates the height to whole
          // pixels.
          using (Graphics g = CreateGraphics())
          {
            m_secondaryFontHeight =
                (int)g.MeasureString(Resources.MeasureFontHeightString, SecondaryFont).Height;
          }
        }
        return m_secondaryFontHeight;
      }
    }
    #endregion

    private void OnSecondaryFontChanged(EventArgs e)
    {
      if (SecondaryFontChanged != null)
        SecondaryFontChanged(this, e);
    }

    #region Dispose
    protected override void Dispose(bool disposing)
    {

      // Managed drawing objects are released only on an explicit Dispose, not from the finalizer
      // path.
      if (disposing == false)
      {
        return;
      }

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
        // Runs even if releasing one of the drawing objects throws.
        base.Dispose(disposing);
      }
    }
    #endregion
  }
}
