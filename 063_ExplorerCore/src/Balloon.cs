using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ExplorerCore.Properties;
using ESRI.ArcGISExplorer.Internal;
using Environment = System.Environment;

namespace ExplorerCore
{
  class Balloon : ExplorerCore.Globalization.Form
  {
    /// <summary>
    /// The size of the balloon icons that are drawn.
    /// </summary>
    private const int BalloonIconSize = 16;

    private const int margin = 3;

    //
    // Balloon Tooltip MVP
    //

    /// <summary>
    /// The types of icons possible on the balloon tooltip.
    /// \ingroup PackageSerialization
    /// </summary>
    public enum BalloonIcon
    {
      /// <summary>
      /// An information icon. "(i)"
      /// </summary>
      Information,
      /// <summary>
      /// A warning icon. "(!)"
      /// </summary>
      Warning,
      /// <summary>
      /// An error icon. "(x)"
      /// </summary>
      Error,
      /// <summary>
      /// A question mark icon.
      /// </summary>
      Question,
      /// <summary>
      /// No icon.
      /// </summary>
      None
    }

    /// <summary>
    /// The possible positions of the balloon tooltip from the point that is used to anchor it.
    /// The positions are described in terms of the location of the tip of the balloon tooltip 
    /// relative to its body.
    /// \ingroup PackageSerialization
    /// </summary>
    public enum PopupPosition
    {
      /// <summary>
      /// The tip of the balloon tooltip is under its lower-left corner.
      /// </summary>
      LowerLeft,
      /// <summary>
      /// The tip of the balloon tooltip is over its upper-left corner.
      /// </summary>
      UpperLeft,
      /// <summary>
      /// The tip of the balloon tooltip is under its lower-right corner.
      /// </summary>
      LowerRight,
      /// <summary>
      /// The tip of the balloon tooltip is over its upper-right corner.
      /// </summary>
      UpperRight,
      /// <summary>
      /// The balloon tooltip does not have a tip.
      /// </summary>
      None
    }

    private readonly int _duration;
    private PopupPosition _position;
    private readonly Control _owner;
    private readonly string _title;
    private readonly string _detail1;
    private readonly BalloonIcon _icon;
    private GraphicsPath _outline;
    private Point _location;
    private Bitmap _image;
    private int _opacity;
    private string _detail2;
    private Rectangle _body;
    private Brush _titleBrush;
    private Brush _detailBrush;
    private Rectangle _closeRect;
    private Bitmap _closeImage;
    private bool _isOverClose;
    private ExplorerTimer _fadeTimer;
    private Size _bodySize;
    private Bitmap _currImage;
    private Point _calloutPoint;
    private Region _region;
    /// <summary>
    /// Displays a balloon tooltip relative to the specified position on the owner control.
    /// </summary>
    /// <param name="owner">The control that the balloon tooltip is anchored to.</param>
    /// <param name="title">The title of the balloon tooltip.</param>
    /// <param name="detail1">The first detail text of balloon tooltip displayed as small text.</param>
    /// <param name="detail2">The second detail text of balloon tooltip displayed as small text.</param>
    /// <param name="icon">Which icon to display on the balloon tooltip.</param>
    /// <param name="location">The location to show the balloon tooltip in screen coordinates?(non-rotated).</param>
    /// <param name="position">The position in which the balloon tooltip displays in relation to its
    /// internal location.</param>
    /// <param name="duration">How long to show the balloon tooltip before fading it out, in seconds.</param>
    public static Balloon Show(Control owner, string title, string detail1, string detail2, BalloonIcon icon, Point location,
      PopupPosition position, int duration)
    {
      Balloon b = new Balloon(owner, title, detail1, detail2, icon, location, position, duration);
      // Showing with the owner's handle makes the balloon an owned window of the owner's window.
      b.Show(new WindowWrapper(owner.Handle));
      return b;
    }

    /// <summary>
    /// Displays a balloon tooltip relative to the specified position on the owner control.
    /// </summary>
    /// <param name="owner">The control that the balloon tooltip is anchored to.</param>
    /// <param name="title">The title of the balloon tooltip.</param>
    /// <param name="detail1">The first detail text of balloon tooltip displayed as small text.</param>
    /// <param name="detail2">The second detail text of balloon tooltip displayed as small text.</param>
    /// <param name="icon">Which icon to display on the balloon tooltip.</param>
    /// <param name="position">The position in which the balloon tooltip displays in relation to its
    /// internal location.</param>
    /// <param name="duration">How long to show the balloon tooltip before fading it out, in seconds.</param>
    public static Balloon Show(Control owner, string title, string detail1, string detail2, BalloonIcon icon,
      PopupPosition position, int duration)
    {
      Point loc;

      // Text and combo boxes anchor 10 pixels in from the left and 3 pixels above the bottom edge;
      // other controls anchor at their centre.
      if (owner is TextBox || owner is ComboBox)
      {
        // put at lower left of the on a combo/text box, make them click the button if
        // they aren't the type
        loc = new Point(10, owner.Height - 3);
      }
      else
      {
        loc = new Point(owner.Width/2, owner.Height/2);
      }

      // Left and Top of this top-level form are screen coordinates, so the anchor is converted
      // from owner client coordinates.
      loc = owner.PointToScreen(loc);

      return Show(owner, title, detail1, detail2, icon, loc, position, duration);
    }

    /// <summary>
    /// Displays a balloon tooltip relative to the specified position on the owner control.
    /// </summary>
    /// <param name="owner">The control that the balloon tooltip is anchored to.</param>
    /// <param name="title">The title of the balloon tooltip.</param>      
    /// <param name="detail1">The first detail text of balloon tooltip displayed as small text.</param>
    /// <param name="detail2">The second detail text of balloon tooltip displayed as small text.</param>
    /// <param name="icon">Which icon to display on the balloon tooltip.</param>
    /// <param name="duration">How long to show the balloon tooltip before fading it out, in seconds.</param>
    public static Balloon Show(Control owner, string title, string detail1, string detail2, BalloonIcon icon,
      int duration)
    {
      return Show(owner, title, detail1, detail2, icon, PopupPosition.UpperLeft, duration);
    }

    //
    // Implementation for the Balloon Tooltip
    //

    Font titleFont = new Font("Segoe UI", 12f);
    Font detailFont = new Font("Segoe UI", 8.25f);

    private Balloon(Control owner, string title, string detail1, string detail2, BalloonIcon icon, Point location,
      PopupPosition position, int duration)
    {
      InitializeComponent();

      _fadeTimer = new ExplorerTimer();
      _owner = owner;
      _title = title;
      _detail1 = detail1;
      _detail2 = detail2;
      _icon = icon;
      _location = location;
      _position = position;
      // convert to milliseconds
      _duration = duration * 1000;
 
      // get ownerdraw colors...
      _bodySize = CalculateBodySize();

      // The brushes must exist before PositionUpdated, which renders the images through
      // DrawFormImage.
      _titleBrush = new SolidBrush(Color.FromArgb(0, 0x33, 0x99));
      _detailBrush = SystemBrushes.WindowText;
      PositionUpdated();
    }

    void PositionUpdated()
    {
      CalculateOutline();

      // _calloutPoint is the tip of the callout in form coordinates, so subtracting it puts the
      // tip exactly on _location. For example, with location (500, 300) and UpperLeft the tip is
      // at (18, 0), giving Left 482 and Top 300.
      Left = _location.X - _calloutPoint.X;
      Top = _location.Y - _calloutPoint.Y;
    }

    protected override bool ShowWithoutActivation
    {
      get { return true; }
    }

    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;

        // looks like we're XP or newer. otherwise, layered windows don't work.
        if (OSIsNewerThanXP)
        {
          // doesn't show if no activation is received
          cp.ExStyle |= 0x00080000; //WS_EX_LAYERED
        }
        else
        {
          cp.ClassStyle = cp.ClassStyle | 0x00020000;
        }
        return cp;
      }
    }

    protected override void OnClick(EventArgs e)
    {
      if (_isOverClose)
      {
        Close();
      }
      base.OnClick(e);
    }

    void StopFadeTimer()
    {
      if (_fadeTimer.Enabled)
      {
        _fadeTimer.Enabled = false;
        // Opacity is restored only if a fade had already lowered it, to avoid redundant window
        // updates on every mouse move.
        if (_opacity != 255)
        {
          _opacity = 255;
          UpdateFormBitmap();
        }
      }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      StartFadeTimer(false);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      StopFadeTimer();
      Point mouse = e.Location;
      // With RightToLeftLayout the mouse x is flipped back before being tested against _closeRect,
      // which is in the coordinates the bitmap was drawn in.
      if (RightToLeftLayout)
      {
        // flip mouse point to the right
        mouse = new Point(Width - e.Location.X, e.Location.Y);
      }

      bool overClose = _closeRect.Contains(mouse);
      if (_isOverClose != overClose)
      {
        _isOverClose = overClose;
        UpdateFormBitmap();
        // On the pre-Vista path OnPaint draws _currImage, so the close area must be repainted. On
        // the layered path UpdateFormBitmap has already pushed the new image.
        Invalidate(_closeRect);
      }
      base.OnMouseMove(e);
    }

    protected override void WndProc(ref Message m)
    {
      // the native window will try to activate on mouse input
      if (m.Msg == 0x21) // WM_MOUSEACTIVATE
      {
        // MA_NOACTIVATE keeps clicks on the balloon from taking focus away from the owner, which
        // matches ShowWithoutActivation.
        m.Result = (IntPtr)3; // MA_NOACTIVATE
        return;
      }
      // treat the whole window as client area
      else if (m.Msg == 0x84) // WM_NCHITTEST
      {
        // The form has no border, so reporting every point as client keeps all mouse input,
        // including clicks on the close button, in OnClick/OnMouseMove.
        m.Result = (IntPtr)1; // HTCLIENT
        return;
      }

      base.WndProc(ref m);
    }

    private class PathDrawer
    {
      private readonly GraphicsPath _path;

      public PathDrawer(GraphicsPath path)
      {
        _path = path;
      }

      public void LineTo(float x, float y)
      {
        PointF current = _path.GetLastPoint();
        _path.AddLine(current.X, current.Y, x, y);
      }
    }

    static int diameter = 1;

    static void AddQuadrantArc(GraphicsPath path, int x, int y, int diameter, float start)
    {
      path.AddArc(x, y, diameter, diameter, start, 90);
    }

    GraphicsPath CreatePath(PopupPosition position)
    {
      // The static field is set back to 16 on every call because the end of this method increments
      // it.
      diameter = 16;
      int radius = diameter / 2;
      // 8 + 10 = 18 is the x offset of the callout from the body edge; each callout is 24 pixels
      // wide.
      int borderRadius = radius + 10;

      _bodySize = CalculateBodySize();

      // add padding for the path
      Width = _bodySize.Width + 6;
      // The form is the body plus 6 pixels of padding, plus 21 pixels for the callout when there
      // is one. For example, a 200x60 body with a callout gives a 206x87 form.
      Height = _bodySize.Height + 6;

      // don't add more space for no direction
      if (position != PopupPosition.None)
        Height += 21;

      int left = margin;
      int right = Width - margin;
      int bottom = Height;
      int top;

      // NOTE: this is really confusing, all the calculations when they're overlaid into
      // a comprehensive figure seem to add up though...watch the + and -1's because
      // the border gets clipped
      int bodyBottom;
      GraphicsPath path = new GraphicsPath();
      PathDrawer pen = new PathDrawer(path);
      // Lower positions keep the body at the top and leave the bottom 21 pixels for the callout.
      // Upper positions shift the body down 21 pixels so the callout can reach y = 0.
      if (position == PopupPosition.LowerLeft || position == PopupPosition.LowerRight)
      {
        top = margin;
        bodyBottom = bottom - 21 - margin;
      }
      else if (position == PopupPosition.UpperRight || position == PopupPosition.UpperLeft)
      {
        top = 21+margin;
        bodyBottom = bottom - margin;
      }
      else
      {
        top = margin;
        bodyBottom = bottom - margin;
      }

      _body = new Rectangle(left, top, right - left, bodyBottom - top);
      // This default is kept only for PopupPosition.None, so a balloon without a callout is placed
      // with its top centre on the location.
      _calloutPoint = new Point((right + left) / 2, 0);

      // The outline is built clockwise from the top-left corner. Each LineTo starts at the path's
      // last point, so the order of these calls defines the shape.
      AddQuadrantArc(path, left, top, diameter, 180);

      if (position == PopupPosition.UpperRight)
      {
        // The callout's vertical edge and tip are at right - 42, and it slants back to the body at
        // right - 18.
        pen.LineTo(right - borderRadius - 24, top);
        pen.LineTo(right - borderRadius - 24, 0);
        _calloutPoint = new Point(right - borderRadius - 24, 0);
        pen.LineTo(right - borderRadius, top);
        pen.LineTo(right - radius, top);
      }
      else if (position == PopupPosition.UpperLeft)
      {
        // This mirrors UpperRight: the vertical edge and tip are at x = 18, and it slants to x =
        // 42.
        pen.LineTo(borderRadius, top);
        pen.LineTo(borderRadius, 0);
        _calloutPoint = new Point(borderRadius, 0);
        pen.LineTo(borderRadius+24, top);
        pen.LineTo(right - radius, top);
      }
      else
      {
        pen.LineTo(right - radius, top);
      }

      AddQuadrantArc(path, right - diameter, top, diameter, 270);

      pen.LineTo(right, bodyBottom - radius);

      AddQuadrantArc(path, right - diameter, bodyBottom - diameter, diameter, 0);

      if (position == PopupPosition.LowerLeft)
      {
        pen.LineTo(borderRadius+24, bodyBottom);
        pen.LineTo(borderRadius+24, bottom);
        pen.LineTo(borderRadius, bodyBottom);
        _calloutPoint = new Point(borderRadius+24, bottom);
        pen.LineTo(left + radius, bodyBottom);
      }
      else if (position == PopupPosition.LowerRight)
      {
        pen.LineTo(right - borderRadius, bodyBottom);
        pen.LineTo(right - borderRadius, bottom);
        pen.LineTo(right - borderRadius - 24, bodyBottom);
        _calloutPoint = new Point(right - borderRadius, bottom);
        pen.LineTo(left + radius, bodyBottom);
      }
      else
      {
        pen.LineTo(left + radius, bodyBottom);
      }

      AddQuadrantArc(path, left, bodyBottom - diameter, diameter, 90);

      pen.LineTo(left, radius+top);

      diameter++;
      return path;
    }

    PopupPosition MirrorPosition(PopupPosition position)
    {
      switch (_position)
      {
        case PopupPosition.UpperRight:
          return PopupPosition.UpperLeft;
        case PopupPosition.UpperLeft:
          return PopupPosition.UpperRight;
        case PopupPosition.LowerLeft:
          return PopupPosition.LowerRight;
        case PopupPosition.LowerRight:
          return PopupPosition.LowerLeft;
        default:
          return position;
      }
    }

    private Size CalculateBodySize()
    {
      int padding = 5;
      int height = 4;

      int width = 0;
      int textHeight = 0;
      // Graphics.FromHwnd creates the window handle if it does not exist yet, so measuring works
      // from the constructor.
      using (Graphics g = Graphics.FromHwnd(Handle))
      {
        float maxWidth = 0f;
        SizeF size = g.MeasureString(this._title, titleFont);
        maxWidth = Math.Max(maxWidth, size.Width);
        textHeight += (int)size.Height;

        // Empty detail lines add no height; each non-empty one adds its text height plus 4 pixels
        // of spacing.
        if (!string.IsNullOrEmpty(_detail1))
        {
          size = g.MeasureString(this._detail1, detailFont);
          maxWidth = Math.Max(maxWidth, size.Width);
          textHeight += (int)size.Height + height;
        }

        if (!string.IsNullOrEmpty(_detail2))
        {
          size = g.MeasureString(this._detail2, detailFont);
          maxWidth = Math.Max(maxWidth, (float)size.Width);
          textHeight += (int)size.Height + height;
        }

        width = (int)maxWidth;
      }

      // add the icon to the bitmap, with padding
      width += BalloonIconSize + padding;

      // add the close button
      width += padding + Resources.close.Width;

      // double padding
      width += padding * 2;
      // 10 pixels of top and bottom padding plus 5 extra below the text.
      textHeight += padding * 2;
      textHeight += 5;

      return new Size(width, textHeight);
    }

    void CalculateOutline()
    {
      if (RightToLeftLayout)
      {
        _outline = CreatePath(MirrorPosition(_position));
      }
      else
      {
        _outline = CreatePath(_position);
      }

      // Both the normal image and the hot close-button image are pre-rendered, so hovering only
      // swaps bitmaps.
      _image = DrawFormImage(false);
      _closeImage = DrawFormImage(true);

      Width = _image.Width;
      Height = _image.Height;

      // These values match _image drawn at full opacity, which UpdateFormBitmap is about to show.
      _isOverClose = false;
      _opacity = 255;

      UpdateFormBitmap();

      // don't do this on vista/7 because opacity and alpha are super fast
      if (OSIsNewerThanXP == false)
      {
        // not XP or newer, can't use UpdateLayeredWindow or per-pixel alpha
        // so must fall back to a region
        Bitmap regionBitmap = new Bitmap(Width, Height);

        Graphics g = Graphics.FromImage(regionBitmap);
        g.FillRectangle(Brushes.White, 0, 0, Width, Height);
        g.FillPath(Brushes.Black, _outline);
        g.DrawPath(Pens.Black, _outline);
        // The outline is filled black on white, so the region is the black pixels: the body, the
        // callout and the border.
        _region = GraphicsUtils.CreateRegionFromBitmap(regionBitmap, Color.Black, true);

        Region = _region;
      }

      Invalidate();
      Update();
    }

    static bool OSIsNewerThanXP
    {
      get
      {
        // Major version 6 is Windows Vista, so anything earlier takes the region-and-OnPaint path.
        return (Environment.OSVersion.Version.Major >= 6);
      }
    }

    Bitmap DrawFormImage(bool closeHot)
    {
      // we use AlphaBlend in newer OSes, not needed for XP
      Color topGradientColor = Color.FromArgb((OSIsNewerThanXP ? 255 : 255), Color.White);
      // Below Vista the bottom colour stays opaque, since there is no per-pixel alpha there.
      Color bottomGradientColor = Color.FromArgb((OSIsNewerThanXP ? 210 : 255), 228, 229, 240);

      Color border = Color.FromArgb(0x76, 0x76, 0x76);

      // create the bitmap, to be drawn with opacity
      Bitmap cacheBitmap = new Bitmap(Size.Width, Size.Height);
      Graphics gfx = Graphics.FromImage(cacheBitmap);

      Brush background = new LinearGradientBrush(ClientRectangle, topGradientColor, bottomGradientColor, 90f);
      Pen borderPen = new Pen(border, 1f);

      try
      {
        if (OSIsNewerThanXP)
        {
          gfx.SmoothingMode = SmoothingMode.HighQuality;
        }

        // Filling the outline at offsets (2,2) and (1,1) with 50-alpha black stacks into a shadow
        // that is darker near the body.
        gfx.TranslateTransform(2, 2);
        gfx.FillPath(new SolidBrush(Color.FromArgb(50, Color.Black)), _outline);

        gfx.TranslateTransform(-1, -1);
        gfx.FillPath(new SolidBrush(Color.FromArgb(50, Color.Black)), _outline);

        gfx.ResetTransform();

        // SourceCopy with a transparent brush clears the shadow under the body, so the partly
        // transparent gradient below is not darkened by it.
        gfx.CompositingMode = CompositingMode.SourceCopy;
        gfx.FillPath(Brushes.Transparent, _outline);
        gfx.CompositingMode = CompositingMode.SourceOver;
        gfx.FillPath(background, _outline);
        gfx.DrawPath(borderPen, _outline);
        
        int x, width;
        // width is used as a direction sign (+1 or -1). Every horizontal step below is multiplied
        // by it, and DrawImage/DrawString draw leftward from x when mirrored.
        if (RightToLeftLayout)
        {
          x = _body.Right;
          width = -1;

          x += width * 8;
        }
        else
        {
          x = _body.Left;
          width = 1;

          x += width * 8;
        }

        // add the icon to the bitmap, with padding
        if (_icon != BalloonIcon.None)
        {
          // The icon is inset 8 pixels from the body edge; the text starts 16 + 10 pixels further
          // in.
          DrawImage(gfx, GetSystemBitmap(_icon), x, _body.Top + 8);
          x += width * BalloonIconSize;
          x += width * 10;
        }
        else
        {
          // Without an icon the text is indented 20 pixels instead.
          x += width * 20;
        }

        int y = _body.Top + 5;

        gfx.SmoothingMode = SmoothingMode.HighQuality;

        DrawString(gfx, _title, titleFont, _titleBrush, x, y);

        SizeF size = gfx.MeasureString(this._title, titleFont);
        // Lines are spaced by each measured height plus 3 pixels.
        y += (int)size.Height + 3;
        DrawString(gfx, _detail1, detailFont, _detailBrush, x, y);

        size = gfx.MeasureString(_detail1, detailFont);
        y += (int)size.Height + 3;

        DrawString(gfx, _detail2, detailFont, _detailBrush, x, y);

        // draw the close button
        Bitmap closeImage = closeHot ? Resources.bubbleclose_hover : Resources.bubbleclose;

        if (RightToLeftLayout)
        {
          x = _body.Left+5;
        }
        else
        {
          x = _body.Right - 5 - closeImage.Width;
        }

        // _closeRect is recorded in form coordinates, and OnMouseMove tests against it for the
        // hover state and for closing.
        _closeRect = new Rectangle(x, _body.Top+5, closeImage.Width, closeImage.Height);
        gfx.DrawImage(closeImage, _closeRect);
      }
      finally
      {
        borderPen.Dispose();
        background.Dispose();
        gfx.Dispose();
      }

      return cacheBitmap;
    }

    void DrawImage(Graphics g, Bitmap b, float x, float y)
    {
      if (RightToLeftLayout)
      {
        g.DrawImage(b, x - b.Width, y);
      }
      else
      {
        g.DrawImage(b, x, y);
      }
    }

    void DrawString(Graphics g, string s, Font f, Brush b, int x, int y)
    {
      SizeF size = g.MeasureString(s, f);
      if (RightToLeftLayout)
      {
        RectangleF rect = new RectangleF(x - size.Width, y, size.Width, size.Height);

        StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        g.DrawString(s, f, b, rect, sf);
      }
      else
      {
        RectangleF rect = new RectangleF(x, y, size.Width, size.Height);
        g.DrawString(s, f, b, rect);
      }
    }

    static Bitmap GetSystemBitmap(BalloonIcon icon)
    {
      Bitmap bm = null;
      switch(icon)
      {
        case BalloonIcon.Error:
          bm = SystemIcons.Error.ToBitmap();
          break;

        case BalloonIcon.Information:
          bm = SystemIcons.Information.ToBitmap();
          break;

        case BalloonIcon.Question:
          bm = SystemIcons.Question.ToBitmap();
          break;

        case BalloonIcon.Warning:
          bm = SystemIcons.Warning.ToBitmap();
          break;
      }

      Bitmap retval = GraphicsUtils.ScaleImage(bm, BalloonIconSize, BalloonIconSize);
      // The top-left pixel of the scaled icon is taken as the background colour and made
      // transparent.
      retval.MakeTransparent(retval.GetPixel(0, 0));

      return retval;
    }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      // activate the owner
      _owner.Select();
      // fade nicely
      StartFadeTimer(true);
    }

    void StartFadeTimer(bool initial)
    {
      if (_duration > 0)
      {
        // The first wait is the full duration; after the mouse leaves, the wait is a fixed 3
        // seconds. A duration of zero or less never starts the timer, so the balloon then stays
        // until it is closed.
        _fadeTimer.Interval = initial ? _duration : 3000;
        _fadeTimer.Tick -= FadeTimerTick;
        _fadeTimer.Tick -= StartFadeTimerTick;
        _fadeTimer.Tick += StartFadeTimerTick;
        _fadeTimer.Enabled = true;
      }
    }

    void StartFadeTimerTick(object sender, EventArgs e)
    {
      ((ExplorerTimer)sender).Enabled = false;
      // Without layered windows there is no per-pixel alpha to fade, so the balloon closes at
      // once.
      if (!OSIsNewerThanXP)
      {
        // don't do it on XP, it's tacky
        Close();
      }
      else
      {
        // The fade lowers the alpha by 3 every 100 ms: 255 / 3 = 85 steps, about 8.5 seconds from
        // opaque to closed.
        _fadeTimer.Interval = 100;
        _fadeTimer.Tick -= StartFadeTimerTick;
        _fadeTimer.Tick -= FadeTimerTick;
        _fadeTimer.Tick += FadeTimerTick;
        _fadeTimer.Enabled = true;
      }
    }

    void FadeTimerTick(object sender, EventArgs e)
    {
      try
      {
        // Math.Max clamps the value at 0, which is what triggers Close.
        _opacity = Math.Max(0, _opacity - 3);
        if (_opacity == 0)
        {
          Close();
          ((ExplorerTimer)sender).Enabled = false;
        }
        else
        {
          UpdateFormBitmap();
        }
      }
      catch (Exception)
      {
        // timer callback exceptions are fatal.
      }
    }

    public void UpdateFormBitmap()
    {
      if (OSIsNewerThanXP)
      {
        // opacity becomes SourceConstantAlpha, which scales the per-pixel alpha of the whole
        // image; 255 shows it unchanged.
        SetOpacityMaskBitmap((_isOverClose ? _closeImage : _image), (byte)_opacity);
      }
      else
      {
        _currImage = _isOverClose ? _closeImage : _image;
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      if (!OSIsNewerThanXP)
      {
        e.Graphics.DrawImage(_currImage, 0, 0);
      }
    }

    public void SetOpacityMaskBitmap(Bitmap bitmap, byte opacity)
    {
      // AcSrcAlpha blends using the bitmap's per-pixel alpha, so only 32bpp ARGB images are
      // accepted.
      if (bitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb)
        throw new System.ApplicationException("The bitmap must be 32ppp with alpha-channel.");

      // The GDI+-equivalent of destkop device context.
      IntPtr hDeskDC = Win32.GetDC(IntPtr.Zero);

      // Our in-RAM device context...
      IntPtr hMemDC = Win32.CreateCompatibleDC(hDeskDC);

      IntPtr hBmp = IntPtr.Zero; ;
      IntPtr hOldBmp = IntPtr.Zero; ;
      try
      {
        // Hook the bitmap to the device context...
        hBmp = bitmap.GetHbitmap(Color.FromArgb(0));
        hOldBmp = Win32.SelectObject(hMemDC, hBmp);

        Win32.Size newSize = new Win32.Size(bitmap.Width, bitmap.Height);
        Win32.Point newPos = new Win32.Point(0, 0);
        // The window's current screen position is passed, so updating the image does not move the
        // window.
        Win32.Point srcPos = new Win32.Point(Left, Top);

        Win32.BLENDFUNCTION blend = new Win32.BLENDFUNCTION();
        blend.BlendOp = Win32.AcSrcOver;
        blend.BlendFlags = 0;
        blend.SourceConstantAlpha = opacity;
        blend.AlphaFormat = Win32.AcSrcAlpha;

        Win32.UpdateLayeredWindow(Handle, hDeskDC, ref srcPos, ref newSize, hMemDC, ref newPos, 0, ref blend, Win32.UlwAlpha);
      }
      finally
      {
        Win32.ReleaseDC(IntPtr.Zero, hDeskDC);
        if (hBmp != IntPtr.Zero)
        {
          // Restore settings
          Win32.SelectObject(hMemDC, hOldBmp);
          Win32.DeleteObject(hBmp);
        }
        Win32.DeleteDC(hMemDC);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Balloon));
      this.SuspendLayout();
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.FormBorderStyle = FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Balloon";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }

    class WindowWrapper : IWin32Window
    {
      private IntPtr _hwnd;

      public WindowWrapper(IntPtr hwnd)
      {
        _hwnd = hwnd;
      }

      public IntPtr Handle
      {
        get { return _hwnd; }
      }
    }
  }
}
