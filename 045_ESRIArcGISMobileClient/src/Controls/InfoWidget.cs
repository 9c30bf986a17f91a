/*
 * Draws an information bar along the bottom edge of the map. It has a main panel at the very
 * bottom, which holds regular-weight text and optional left and right images, and a secondary
 * panel stacked directly above it, which holds bold blue text over a progress fill. Setting Text,
 * SecondaryText or either bitmap recomputes the panel height or layout through CalculateRectangles
 * and invalidates the affected area; OnMapPaint then draws from those cached rectangles. Every
 * rectangle depends on the map size recorded in OnMapResize and the scaled margins set in
 * OnSetMap, so layout is only meaningful after both have run. Pressing and releasing over the same
 * image raises RightItemActivated or LeftItemActivated.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ESRI.ArcGIS.Mobile.Native;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  public class InfoWidget : MapWidget 
  {
    private int m_panelHeight, m_secondaryPanelHeight;//panels heights
    private int m_xOffset, m_secondaryXOffset, //left and right margins
                m_yTextOffset, m_secondaryYTextOffset;//text gaps to the top and bottom of panel
    /// <summary>
    /// These stay -1 until the first OnMapResize, so rectangles computed before then have negative
    /// widths and positions.
    /// </summary>
    private int m_mapWidth = -1, m_mapHeight = -1;//the dimension of Map.
    private Bitmap m_alphaBitmap, m_secondaryAlphaBitmap;//Bitmap to paint the Top and Bottom Panel.
    private Font m_font, m_boldFont;
    private SolidBrush m_textBrush;
    private Pen m_linePen;
    private Rectangle m_textRect = Rectangle.Empty;//text area.  This used to decide the maximum buffer for widget redraw.
    private Rectangle m_secondaryTextRect = Rectangle.Empty;
    private Rectangle m_rightImageRect = Rectangle.Empty;// image area
    private Rectangle m_leftImageRect = Rectangle.Empty;
    private Rectangle m_panelRect = Rectangle.Empty;// panel rectangles.It contain 0 width and height by default.
    private Rectangle m_secondaryPanelRect = Rectangle.Empty;// panel rectangles.It contain 0 width and height by default.
    private string m_text;
    private string m_secondaryText;
    /// <summary>
    /// Percent of the secondary panel width that SecondaryAlphaBitmap fills; for example, 50 on a
    /// 240-pixel-wide map fills 120 pixels.
    /// </summary>
    private int m_progress;
    /// <summary>
    /// The color key in OnMapPaint leaves pixels of this color in the left and right images
    /// undrawn.
    /// </summary>
    private Color m_transparentColor = Color.FromArgb(255, 0, 255);//Transparentcolor for drawing Image
    private Bitmap m_rightBitmap, m_leftBitmap;
    /// <summary>
    /// OnMouseDown sets one of these when a press lands on an image, and OnMouseUp clears both;
    /// while one is set, OnMapPaint fills that image's background so it looks pressed.
    /// </summary>
    private bool m_rightItemDown, m_leftItemDown;//uesd to demo mouse click event raising in OnMouseUp(object)
    #region Public Constructor/Public Properties
    /// <summary>
    /// Assigning empty strings hides the widget and leaves the main panel height at 0, which
    /// OnSetMap later treats as the signal to apply the default sizes.
    /// </summary>
    public InfoWidget()
      : base()
    {
      Text = string.Empty;
      SecondaryText = string.Empty;
      CanReceiveMouseDown = true;
      CanReceiveMouseUp = true;
    }
    /// <summary>
    /// Chooses the main panel height from the text: null or empty gives 0 and hides the widget,
    /// text containing a CR-LF pair gives 35 scaled pixels for two lines, and anything else gives
    /// 20, so with PixelResolutionFactor 2 one line yields 40. Only a change in height triggers a
    /// new layout.
    /// </summary>
    public string Text
    {
      get { return m_text; }
      set
      {
        if (m_text == value)
          return;
        m_text = value;
        int panelHeight;
        // Determine the size of this widget
        if (string.IsNullOrEmpty(m_text))
        {
          panelHeight = 0;
          Visible = false;
        }
        else
        {
          Visible = true;
          if (m_text.IndexOf("\r\n") == -1)
            panelHeight = (int)Math.Floor(20 * PixelResolutionFactor);
          else
            panelHeight = (int)Math.Floor(35 * PixelResolutionFactor);
        }
        // Update the buffer of updating area
        var oldRectangle = new Rectangle(Rectangle.X, Rectangle.Y, Rectangle.Width, Rectangle.Height);
        if (m_panelHeight != panelHeight)
        {
          // The text area has changed. Recalculate the rects exist only
          // if we are showing the widget
          m_panelHeight = panelHeight;
          CalculateRectangles();
        }
        // Unioning the old and new bounds repaints both the area a shrinking panel gave up and the
        // area it now covers.
        Invalidate(Rectangle.Union(oldRectangle, Rectangle));
      }
    }
    /// <summary>
    /// Null or empty gives 0; text wider than the map in BoldFont, or containing CR-LF, gives 33
    /// scaled pixels so it can take two lines; otherwise 20. The width test reads Map.Width, so a
    /// non-empty value needs the map to be set first.
    /// </summary>
    public string SecondaryText
    {
      get { return m_secondaryText; }
      set
      {
        if (m_secondaryText == value)
          return;
        m_secondaryText = value;
        int secondaryPanelHeight;
        if (String.IsNullOrEmpty(m_secondaryText))
        {
          secondaryPanelHeight = 0;
        }
        else if (TextRenderingHelper.GetTextWidth(BoldFont, SecondaryText) > Map.Width ||
          m_secondaryText.Contains("\r\n"))
        {
          secondaryPanelHeight = (int)Math.Floor(33 * PixelResolutionFactor);
        }
        else
        {
          secondaryPanelHeight = (int)Math.Floor(20 * PixelResolutionFactor);
        }
        // Update the buffer of updating area
        var oldRectangle = new Rectangle(SecondaryRectangle.X, SecondaryRectangle.Y, SecondaryRectangle.Width, SecondaryRectangle.Height);
        if (m_secondaryPanelHeight != secondaryPanelHeight)
        {
          // The text area has changed. Recalculate the rects exist only
          // if we are showing the widget
          m_secondaryPanelHeight = secondaryPanelHeight;
          CalculateRectangles();
        }
        Invalidate(Rectangle.Union(oldRectangle, SecondaryRectangle));
      }
    }
    internal int Progress
    {
      get { return m_progress; }
      set
      {
        if (m_progress == value)
        {
          return;
        }
        m_progress = value;
        // Only the secondary panel shows progress, so only its rectangle is repainted;
        // SecondaryAlphaBitmap redraws the fill on the next paint.
        Invalidate(m_secondaryPanelRect);
      }

    }
    /// <summary>
    /// Gets or sets the transparent color used by the widget.
    /// </summary>
    public Color TransparentColor
    {
      get { return m_transparentColor; }
      set
      {
        m_transparentColor = value;
      }
    }
    #endregion
    #region On Map Events
    /// <summary>
    /// A main height of zero marks first attachment, and the defaults are then scaled by
    /// PixelResolutionFactor: factor 1.5 gives a 52-pixel panel (the floor of 52.5) and 6-pixel
    /// margins. While the main height is non-zero, a later call keeps the current sizes.
    /// </summary>
    protected override void OnSetMap(EventArgs e)
    {
      if (m_panelHeight == 0)
      {
        // compute converting size to current resolution
        m_panelHeight = (int)Math.Floor(35 * PixelResolutionFactor);
        m_secondaryPanelHeight = (int)Math.Floor(20 * PixelResolutionFactor);
        m_xOffset = (int)Math.Floor(4 * PixelResolutionFactor);
        m_secondaryXOffset = (int)Math.Floor(4 * PixelResolutionFactor);
        m_yTextOffset = (int)Math.Floor(2 * PixelResolutionFactor);
        m_secondaryYTextOffset = (int)Math.Floor(2 * PixelResolutionFactor);
      }
      base.OnSetMap(e);
    }
    /// <summary>
    /// Records the new map size before CalculateRectangles, which reads it; that call also drops
    /// both cached panel bitmaps so they are rebuilt at the new width on the next paint.
    /// </summary>
    protected override void OnMapResize(object sender, EventArgs e)
    {
      m_mapWidth = Map.Width;
      m_mapHeight = Map.Height;

      // Recalculate the dimension of infobar.
      CalculateRectangles();

      // Cleanup alpha bitmap as it gets recreated later when needed.
      if ((m_alphaBitmap != null) && (m_alphaBitmap.Width != m_mapWidth))
      {
        m_alphaBitmap.Dispose();
        m_alphaBitmap = null;
      }
      if ((m_secondaryAlphaBitmap != null) && (m_secondaryAlphaBitmap.Width != m_mapWidth))
      {
        m_secondaryAlphaBitmap.Dispose();
        m_secondaryAlphaBitmap = null;
      }

      base.OnMapResize(sender, e);
    }
    #endregion

    #region Widget Specific
    /// <summary>
    /// Decides how much layout to redo. Adding or removing an image changes the text width, so the
    /// whole layout is recomputed and the main panel repainted. Swapping in an image of the same
    /// size repaints only the image rectangle, and a different size recomputes the layout.
    /// </summary>
    public Bitmap RightBitmap
    {
      get { return m_rightBitmap; }
      set
      {
        if (m_rightBitmap == value)
          return;
        if ((value == null) && (m_rightBitmap == null))
          return;
        if ((value == null) || (m_rightBitmap == null))
        {
          m_rightBitmap = value;
          CalculateRectangles();
          Invalidate(m_panelRect);
          return;
        }
        if ((value != null) && (m_rightBitmap.Width == value.Width) && (m_rightBitmap.Height == value.Height))
        {
          m_rightBitmap = value;
          Invalidate(m_rightImageRect);
        }
        else
        {
          m_rightBitmap = value;
          CalculateRectangles();
          Invalidate(m_panelRect); // dimensions have changed so we need to recalculate
        }

      }
    }

    /// <summary>
    /// Follows the same rules as RightBitmap, using the left image rectangle.
    /// </summary>
    public Bitmap LeftBitmap
    {
      get { return m_leftBitmap; }
      set
      {
        if (m_leftBitmap == value)
          return;
        if ((value == null) && (m_leftBitmap == null))
          return;
        if ((value == null) || (m_leftBitmap == null))
        {
          m_leftBitmap = value;
          CalculateRectangles();
          Invalidate(m_panelRect);
          return;
        }
        if ((value != null) && (m_leftBitmap.Width == value.Width) && (m_leftBitmap.Height == value.Height))
        {
          m_leftBitmap = value;
          Invalidate(m_leftImageRect);
        }
        else
        {
          m_leftBitmap = value;
          CalculateRectangles();
          Invalidate(m_panelRect); // dimensions have changed so we need to recalculate
        }

      }
    }

    #endregion

    #region Drawing
    /// <summary>
    /// Gets the total rectangle depending on visibility of widgets
    /// </summary>
    internal override Rectangle Rectangle
    {
      // Covers both panels; with no secondary text, the secondary rectangle has zero height at the
      // main panel's top row, so the union equals the main panel.
      get { return Rectangle.Union(m_panelRect, m_secondaryPanelRect); }
    }
    internal Rectangle SecondaryRectangle
    {
      get { return m_secondaryPanelRect; }
    }
    /// <summary>
    /// Builds the layout from the bottom up: the main panel takes the last m_panelHeight rows of
    /// the map and the secondary panel takes the rows just above it. Images are centered vertically
    /// in the main panel and inset by m_xOffset from the sides, and the text area fills the space
    /// left between them.
    /// </summary>
    private void CalculateRectangles()
    {
      this.m_panelRect = new Rectangle(0, m_mapHeight - m_panelHeight, m_mapWidth, m_panelHeight);
      this.m_secondaryPanelRect = new Rectangle(0, m_mapHeight - m_panelHeight - m_secondaryPanelHeight, m_mapWidth, m_secondaryPanelHeight);
      // Nulling the cached bitmaps makes AlphaBitmap rebuild at the new size; SecondaryAlphaBitmap
      // is rebuilt on every read anyway.
      AlphaBitmap = null;
      SecondaryAlphaBitmap = null;
      // left image and right image
      if (m_rightBitmap != null)
      {
        var width = m_rightBitmap.Width;
        var height = m_rightBitmap.Height;
        // Half the spare height, computed by a right shift: a 35-pixel panel and a 16-pixel image
        // give (35-16)>>1 = 9 rows above the image.
        var vOffset = (m_panelHeight - height) >> 1;
        var left = m_mapWidth - width - m_xOffset;
        this.m_rightImageRect = new Rectangle(left, m_panelRect.Top + vOffset, width, height);
      }
      else
      {
        this.m_rightImageRect = Rectangle.Empty;
      }

      if (m_leftBitmap != null)
      {
        var width = m_leftBitmap.Width;
        var height = m_leftBitmap.Height;
        var vOffset = (m_panelHeight - height) >> 1;
        var left = m_xOffset;
        this.m_leftImageRect = new Rectangle(left, m_panelRect.Top + vOffset, width, height);
      }
      else
      {
        this.m_leftImageRect = Rectangle.Empty;
      }

      // text area
      int width2 = 0;
      if (m_rightBitmap == null)
      {
        width2 = m_mapWidth - m_xOffset - m_xOffset;
      }
      else
      {
        width2 = m_mapWidth - m_xOffset - m_xOffset - m_rightBitmap.Width;
      }
      int extraLeft = m_xOffset;
      if (m_leftBitmap != null)
      {
        width2 = width2 - m_xOffset - m_leftBitmap.Width;
        extraLeft = extraLeft + m_leftBitmap.Width + m_xOffset;
      }
      // Example with map width 240, margin 4 and both images 16 wide: the width starts at
      // 240-4-4-16 = 216, the left image takes 4+16 more to leave 196, and the text starts at x =
      // 4+16+4 = 24.
      this.m_textRect = new Rectangle(extraLeft, m_panelRect.Top + m_yTextOffset, width2, m_panelHeight - m_yTextOffset - m_yTextOffset);
      // The secondary text spans the full width between the margins, since images are only placed
      // in the main panel.
      this.m_secondaryTextRect = new Rectangle(m_xOffset, m_secondaryPanelRect.Top + m_secondaryYTextOffset, m_mapWidth - m_xOffset - m_xOffset, m_secondaryPanelHeight - m_secondaryYTextOffset - m_secondaryYTextOffset);
    }
    /// <summary>
    /// Does nothing when both texts are empty or the clip region misses the widget. Otherwise it
    /// paints the main panel, then the secondary panel, and finally the images, so the images sit
    /// on top of the main panel's background.
    /// </summary>
    protected override void OnMapPaint(object sender, PaintEventArgs e)
    {
      if (String.IsNullOrEmpty(Text) && String.IsNullOrEmpty(SecondaryText))
        return;
      if (!Rectangle.IntersectsWith(e.ClipRectangle))
      {
        if (!SecondaryRectangle.IntersectsWith(e.ClipRectangle))
          return;
      }
      // Each background bitmap is drawn at its panel's top row, matching the panel rectangles,
      // before its text so the text lands on top of it.
      if (!String.IsNullOrEmpty(Text))
      {
        // Draw alpha
        WindowsApi.DrawAlpha(e.Graphics, AlphaBitmap, 215, 0, m_mapHeight - m_panelHeight);
        // Paint the Text.
        TextRenderingHelper.DrawText(e.Graphics, m_text, Font, SystemColors.ControlText, m_textRect, StringAlignment.Center);
      }
      if (!String.IsNullOrEmpty(SecondaryText))
      {
        WindowsApi.DrawAlpha(e.Graphics, SecondaryAlphaBitmap, 215, 0, m_mapHeight - m_panelHeight - m_secondaryPanelHeight);
        TextRenderingHelper.DrawText(e.Graphics, m_secondaryText, BoldFont, Color.Blue, m_secondaryTextRect, StringAlignment.Center);
      }

      if (m_rightBitmap != null)
      {
        // A window-colored fill behind a pressed image is the only visible feedback for the press.
        if (m_rightItemDown)
        {
          e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), m_rightImageRect);
        }
        ImageAttributes imageAttrib = new ImageAttributes();
        // The color key skips pixels that match TransparentColor; setting TransparentColor to
        // Color.Empty turns the key off so every pixel is drawn.
        if (TransparentColor != Color.Empty)
          imageAttrib.SetColorKey(TransparentColor, TransparentColor);
        e.Graphics.DrawImage(m_rightBitmap, m_rightImageRect, 0, 0, m_rightBitmap.Width, m_rightBitmap.Height, GraphicsUnit.Pixel, imageAttrib);
      }
      if (m_leftBitmap != null)
      {
        if (m_leftItemDown)
        {
          e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), m_leftImageRect);
        }
        ImageAttributes imageAttrib = new ImageAttributes();
        if (TransparentColor != Color.Empty)
          imageAttrib.SetColorKey(TransparentColor, TransparentColor);
        // The source size comes from m_leftImageRect, which CalculateRectangles builds from the
        // bitmap's own width and height.
        e.Graphics.DrawImage(m_leftBitmap, m_leftImageRect, 0, 0, m_leftImageRect.Width, m_leftImageRect.Height, GraphicsUnit.Pixel, imageAttrib);
      }
      base.OnMapPaint(sender, e);
    }
    /// <summary>
    /// Rebuilt on every read, disposing the previous one, because the progress fill can change
    /// between paints. Integer math floors the fill width: a map width of 240 at 33 percent gives
    /// 7920/100 = 79 pixels.
    /// </summary>
    private Bitmap SecondaryAlphaBitmap
    {
      get
      {
        var progress = (m_mapWidth * Progress) / 100;
        if (m_secondaryAlphaBitmap != null)
          m_secondaryAlphaBitmap.Dispose();
        m_secondaryAlphaBitmap = new Bitmap(m_mapWidth, m_secondaryPanelHeight);

        using (var g = Graphics.FromImage(m_secondaryAlphaBitmap))
        {
          g.Clear(SystemColors.Control);
          g.FillRectangle(new SolidBrush(Color.GreenYellow), new Rectangle(0, 0, progress, m_secondaryPanelHeight));
          g.DrawLine(new Pen(SystemColors.ControlDarkDark), 0, m_secondaryPanelHeight, m_mapWidth, m_secondaryPanelHeight);
        }
        return m_secondaryAlphaBitmap;
      }
      set { m_secondaryAlphaBitmap = value; }
    }
    /// <summary>
    /// Built lazily at the current map width and panel height with a white line along its top row,
    /// then reused until CalculateRectangles or Dispose clears it.
    /// </summary>
    private Bitmap AlphaBitmap
    {
      get
      {
        if (m_alphaBitmap == null)
        {
          m_alphaBitmap = new Bitmap(m_mapWidth, m_panelHeight);
          using (Graphics g = Graphics.FromImage(m_alphaBitmap))
          {
            g.Clear(SystemColors.Control);
            g.DrawLine(LinePen, 0, 0, m_alphaBitmap.Width, 0);
          }
        }
        return m_alphaBitmap;
      }
      set { m_alphaBitmap = value; }
    }
    /// <summary>
    /// Created on first use and kept until Dispose releases it.
    /// </summary>
    private Font Font
    {
      get
      {
        if (m_font == null)
        {
          m_font = new Font("Tahoma", 8, FontStyle.Regular);
        }
        return m_font;
      }
    }
    /// <summary>
    /// Also drives the width test in SecondaryText, so the decision to wrap matches the font the
    /// text is drawn with.
    /// </summary>
    private Font BoldFont
    {
      get
      {
        if (m_boldFont == null)
        {
          m_boldFont = new Font("Tahoma", 8, FontStyle.Bold);
        }
        return m_boldFont;
      }
    }
    private SolidBrush TextBrush
    {
      get
      {
        if (m_textBrush == null)
        {
          m_textBrush = new SolidBrush(SystemColors.ControlText);
        }
        return m_textBrush;
      }
    }
    private Pen LinePen
    {
      get
      {
        if (m_linePen == null)
        {
          m_linePen = new Pen(Color.White);
        }
        return m_linePen;
      }
    }
    #endregion
    #region Mouse Event Overrides
    #region OnMouseDown
    /// <summary>
    /// 1.Record mouse key down state
    /// 2.Triggers a widget redraw.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Empty rectangles contain no point, so a widget without images never records a press.
      if (m_rightImageRect.Contains(e.X, e.Y))
      {
        m_rightItemDown = true;
        Invalidate(m_rightImageRect);
      }
      else if (m_leftImageRect.Contains(e.X, e.Y))
      {
        m_leftItemDown = true;
        Invalidate(m_leftImageRect);
      }
      base.OnMouseDown(e);
    }
    #endregion
    #region OnMouseUp
    /// <summary>
    /// used to demo mouse click event rasing.
    /// 1.Triggers a widget redraw.
    /// 2.Raised User Defined Event
    /// </summary>
    /// <param name="e"></param>
    protected override void OnMouseUp(MouseEventArgs e)
    {
      // The flags are copied and cleared first so that every release ends the pressed state, even
      // when it lands outside the image and no event is raised.
      bool rightDown = m_rightItemDown;
      bool leftDown = m_leftItemDown;
      //In case  the control is not Mouse down,return
      if (!rightDown && !leftDown)
      {
        base.OnMouseUp(e);
        return;
      }

      m_leftItemDown = false;
      m_rightItemDown = false;
      // Invalidate the earlier down area
      Invalidate(Rectangle);

      // Check if the mouse was up in the same area as it was down
      if (rightDown)
      {
        // The event is raised only when the release falls inside the image that was pressed, which
        // gives click behavior: dragging off the image cancels it.
        if (m_rightImageRect.Contains(e.X, e.Y))
          OnRightItemActivated();
      }
      else if (leftDown)
      {
        if (m_leftImageRect.Contains(e.X, e.Y))
          OnLeftItemActivated();
      }

      base.OnMouseUp(e);
    }
    #endregion
    public event EventHandler RightItemActivated;
    public event EventHandler LeftItemActivated;

    private void OnRightItemActivated()
    {
      if (RightItemActivated != null)
        RightItemActivated(this, EventArgs.Empty);
    }

    private void OnLeftItemActivated()
    {
      if (LeftItemActivated != null)
        LeftItemActivated(this, EventArgs.Empty);
    }
    #endregion

    /// <summary>
    /// Releases the cached bitmaps, fonts, brush and pen only on explicit disposal; base.Dispose
    /// runs in finally, so it also runs on the finalizer path or if a release throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (!disposing)
          return;

        if (m_alphaBitmap != null)
        {
          m_alphaBitmap.Dispose();
          m_alphaBitmap = null;
        }
        if (m_secondaryAlphaBitmap != null)
        {
          m_secondaryAlphaBitmap.Dispose();
          m_secondaryAlphaBitmap = null;
        }
        if (m_font != null)
        {
          m_font.Dispose();
          m_font = null;
        }
        if (m_boldFont != null)
        {
          m_boldFont.Dispose();
          m_boldFont = null;
        }
        if (m_textBrush != null)
        {
          m_textBrush.Dispose();
          m_textBrush = null;
        }
        if (m_linePen != null)
        {
          m_linePen.Dispose();
          m_linePen = null;
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
  }
} 
