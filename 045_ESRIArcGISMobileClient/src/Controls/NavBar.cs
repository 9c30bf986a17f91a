/*
 * Draws a two-item navigation bar, each item being an optional arrow bitmap plus text, into an
 * off-screen bitmap, and raises LeftItemActivated or RightItemActivated when an item pressed by
 * mouse or by the form's Left/Right arrow keys is released. CalculateRectangles turns the control
 * size, bitmap sizes and font height into hit and paint rectangles, which OnPaint, the mouse
 * handlers and the invalidation calls share. The pressed flags set on mouse or key down drive the
 * highlight in OnPaint and are cleared on release before an event is raised. In right-to-left mode
 * each side shows the other side's text and raises the other side's event, while highlighting
 * stays with the physical side.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Native;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	/// <summary>
	/// Well-known designer attribute that makes Visual Studio open the class in code view instead
	/// of the designer surface.
	/// </summary>
	[DesignerCategoryAttribute("code")]
	public sealed class NavBar : ExtendedControl
	{
      /// <summary>
      /// Paint buffer sized to the control; created lazily by OffScreenBitmap, dropped by OnResize
      /// when the size changes and disposed in Dispose.
      /// </summary>
      private Bitmap _offScreenBitmap;
      private SolidBrush _backgroundBrush;
      private Pen _borderPen;

      private Bitmap _rightBitmap;
      private Bitmap _leftBitmap;
      /// <summary>
      /// Padding in pixels scaled by PixelResolutionFactor and floored, so a factor of 1.5 gives
      /// floor(4.5) = 4.
      /// </summary>
      private int _xOffset;
      
      /// <summary>
      /// Rectangles below are filled only by CalculateRectangles; the side rectangles are the two
      /// halves of the control that get the pressed-state gradient.
      /// </summary>
      private Rectangle _rightTextRect;
      private Rectangle _leftTextRect;      
      private string _rightText;
      private string _leftText;
      private Rectangle _rightBitmapRect;
      private Rectangle _leftBitmapRect;
      private Form _form;
      /// <summary>
      /// At most one of these is true: mouse down sets one side only, and release clears both.
      /// </summary>
      private bool _rightItemDown;
      private bool _leftItemDown;
      private Rectangle _leftSideRect;
      private Rectangle _rightSideRect;

      /// <summary>
      /// When true, the right-hand rectangles show LeftText and activating the right side raises
      /// LeftItemActivated, and the other way round.
      /// </summary>
      private bool _rightToLeft;
      private bool _flipKeysForRTL = true;
      /// <summary>
      /// Used as an exact color key: pixels of this color in the arrow bitmaps are left undrawn.
      /// </summary>
      private Color m_transparentColor = Color.FromArgb(255, 0, 255);

		public NavBar()
		{
		   //Order of initialization is important
         this.TabStop = false;
         // Must be set before the bitmap setters, because they call CalculateRectangles, which
         // reads _xOffset.
         _xOffset = (int)Math.Floor(3 * PixelResolutionFactor);
         this.RightBitmap = Utility.GetResourceIcon("ArrowRightB", IconSize.Small);
         this.LeftBitmap = Utility.GetResourceIcon("ArrowLeftB", IconSize.Small);
         _rightToLeft =  Resources.RightToLeft && _flipKeysForRTL;
		}

      protected override void OnParentChanged(EventArgs e)
		{
         // Unhook the previous form first so moving the bar between forms never leaves duplicate
         // or stale key handlers.
         if (_form != null)
         {
            _form.KeyDown -= new KeyEventHandler(FormKeyDown);
            _form.KeyUp -= new KeyEventHandler(FormKeyUp);
         }
         // TopLevelControl is null while the bar is not inside a form, in which case no keys are
         // hooked.
         _form = base.TopLevelControl as Form;
         if (_form != null)
         {
            _form.KeyDown += new KeyEventHandler(FormKeyDown);
            _form.KeyUp += new KeyEventHandler(FormKeyUp);
            // KeyPreview lets the form see arrow keys before the focused child control does.
            _form.KeyPreview = true;
         }
         base.OnParentChanged(e);
		}

      internal Bitmap RightBitmap
      {
         get
         {
            return _rightBitmap;
         }
         set
         {
			// Same reference: nothing to do. Null to bitmap or bitmap to null, or a size change,
			// moves the text rectangles, so layout is recomputed and the whole bar repainted; a
			// same-size swap repaints only the bitmap rectangle.
			if (_rightBitmap == value)
			   return;
			if (value == null && _rightBitmap == null)
				return;
			if (value == null || _rightBitmap == null)
			{
				_rightBitmap = value;
				CalculateRectangles();
				Invalidate();
			}
			else if (value != null && _rightBitmap.Width == value.Width && _rightBitmap.Height == value.Height)
			{
				_rightBitmap = value;
				Invalidate(_rightBitmapRect);
			}
			else
			{
				_rightBitmap = value;
				CalculateRectangles();
				Invalidate();
			}
         }
      }

      internal Bitmap LeftBitmap
      {
         get
         {
            return _leftBitmap;
         }
         set
         {
			if (_leftBitmap == value)
				return;
			if (value == null && _leftBitmap == null)
				return;
			if (value == null || _leftBitmap == null)
			{
				_leftBitmap = value;
				CalculateRectangles();
				Invalidate();
			}
			else if (value != null && _leftBitmap.Width == value.Width && _leftBitmap.Height == value.Height)
			{
				_leftBitmap = value;
				Invalidate(_leftBitmapRect);
			}
			else
			{
				_leftBitmap = value;
				CalculateRectangles();
				Invalidate();
			}
         }
      }

      public string RightText
      {
         get
         {
            return _rightText;
         }
         set
         {
			// Any difference, including null versus empty text, counts as a change.
			if (_rightText != value)
			{
				_rightText = value;
				OnRightTextChanged(EventArgs.Empty);
			}
         }
      }

      public string LeftText
      {
         get
         {
            return _leftText;
         }
         set
         {
			if (_leftText != value)
			{
				_leftText = value;
				OnLeftTextChanged(EventArgs.Empty);
			}
         }
      }

      private Bitmap OffScreenBitmap
      {
         get
         {
            if(_offScreenBitmap == null)
            {
               _offScreenBitmap = new Bitmap(this.Width, this.Height);
            }
            return _offScreenBitmap;
         }
      }

      private Pen BorderPen
      {
         get
         {
            if (_borderPen == null)
            {
               // Created once, so it keeps the BackColor and scale in effect on first use.
               _borderPen = new Pen(this.BackColor);
               _borderPen.Width = 1 * (float)PixelResolutionFactor;
            }
            return _borderPen;
         }
      }

      private Brush BackgroundBrush
      {
         get
         {
            if (_backgroundBrush == null)
            {
               _backgroundBrush = new SolidBrush(BackColor);
            }
            return _backgroundBrush;
         }
      }

      /// <summary>
      /// Only the rectangle this text is drawn in is repainted (the other side's in right-to-left
      /// mode). Both texts raise the single TextChanged event.
      /// </summary>
      private void OnRightTextChanged(EventArgs e)
      {
         // Repaints the rectangle that shows RightText, which is the left one in right-to-left
         // mode; both setters raise the base TextChanged event.
         Invalidate(_rightToLeft ? _leftTextRect : _rightTextRect);
         base.OnTextChanged(e);
      }

      private void OnLeftTextChanged(EventArgs e)
      {
         Invalidate(_rightToLeft ? _rightTextRect : _leftTextRect);            
         base.OnTextChanged(e);
      }
      
      protected override void OnResize(EventArgs e)
      {
         base.OnResize (e);
         // The buffer is only dropped here; the next paint recreates it at the new size through
         // OffScreenBitmap.
         if (_offScreenBitmap != null)
         {
            //if height or width changed, recreate offscreen bitmap
            if (_offScreenBitmap.Width != this.Width
               || _offScreenBitmap.Height != this.Height)
            {
               _offScreenBitmap.Dispose();
               _offScreenBitmap = null;
            }
         }
         CalculateRectangles();
      }

      /// <summary>
      /// Example with Width 240, Height 30, _xOffset 3, 16x16 bitmaps and FontHeight 14: right
      /// bitmap (221,7,16,16), left bitmap (3,7,16,16), left text (22,8,95,14), right text
      /// (123,8,92,14), sides (0,0,120,30) and (120,0,120,30).
      /// </summary>
      private void CalculateRectangles()
      {
         if (_rightBitmap != null)
         {
            int rightBitmapWidth = _rightBitmap.Width;
            int rightBitmapHeight = _rightBitmap.Height;
            int y = (this.Height - rightBitmapHeight) >> 1;         
            int x = this.Width - rightBitmapWidth - _xOffset; 
            _rightBitmapRect = new Rectangle(x, y, rightBitmapWidth, rightBitmapHeight);
         }
         else
         {
            _rightBitmapRect = Rectangle.Empty;
         }

         if (_leftBitmap != null)
         {
            int leftBitmapWidth = _leftBitmap.Width;
            int leftBitmapHeight = _leftBitmap.Height;
            int y = (this.Height - leftBitmapHeight) >> 1;         
            _leftBitmapRect = new Rectangle(this._xOffset, y, leftBitmapWidth, leftBitmapHeight);
         }
         else
         {
            _leftBitmapRect = Rectangle.Empty;
         }
         int textY = (this.Height - FontHeight) >> 1;
         // Clamped so a font taller than the bar starts at the top instead of above it.
         textY = Math.Max(0, textY);

         int textX = _xOffset;
         if (_leftBitmap != null)
         {
            textX += _xOffset + _leftBitmapRect.Width;
         }
         
         // The left text stops one padding before the middle, so the two texts never overlap.
         int lastX = (this.Width >> 1) - _xOffset;
         _leftTextRect = new Rectangle(textX, textY, lastX - textX, FontHeight);
         
         // lastWidth ends up as the right edge x of the right text: width minus both paddings,
         // minus the bitmap and one more padding when a bitmap exists.
         int lastWidth = this.ClientRectangle.Width - (_xOffset << 1);
         if (_rightBitmap != null)
         {
            lastWidth -= _rightBitmap.Width + _xOffset;
         }
         textX = (this.Width >> 1) + _xOffset;
         _rightTextRect = new Rectangle(textX, textY,
                  lastWidth - textX, FontHeight);

         //create left and right rectangles
         _leftSideRect = new Rectangle(0, 0, this.Width >> 1, this.Height);
         _rightSideRect = new Rectangle(this.Width >> 1, 0, this.Width >> 1, this.Height);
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
         // Everything is composed in the buffer and copied to the screen in one step at the end.
         Graphics offScreenGraphics = Graphics.FromImage(OffScreenBitmap);
         
         // Top-docked bars fade from BackColor downward to a lighter shade, bottom-docked bars the
         // reverse; for any other Dock value no background is filled.
         if (this.Dock == DockStyle.Top)
         {
            WindowsApi.GradientFill(offScreenGraphics, this.ClientRectangle, this.BackColor,
               ControlUtility.GetLighterComplimentaryColor(this.BackColor),
               WindowsApi.FillDirection.Vertical);
         }
         else if (this.Dock == DockStyle.Bottom)
         {
            WindowsApi.GradientFill(offScreenGraphics, this.ClientRectangle,
               ControlUtility.GetLighterComplimentaryColor(this.BackColor), this.BackColor,
               WindowsApi.FillDirection.Vertical);
         }

         Color rightTextColor = ForeColor;
         Color leftTextColor = ForeColor;
         // The pressed side gets a horizontal gradient toward the window color and its text
         // switches to the highlight color.
         if (_rightItemDown)
         {
            rightTextColor = SystemColors.Highlight;
            WindowsApi.GradientFill(offScreenGraphics, _rightSideRect, this.BackColor,
               SystemColors.Window, WindowsApi.FillDirection.Horizontal);
         }
         else if (_leftItemDown)
         {
            leftTextColor = SystemColors.Highlight;
            WindowsApi.GradientFill(offScreenGraphics, _leftSideRect, SystemColors.Window, this.BackColor,
               WindowsApi.FillDirection.Horizontal);
         }
         // Bitmaps and texts are drawn only when their rectangle meets the invalidated region, as
         // set by the partial Invalidate calls.
         if (_rightBitmap != null && e.ClipRectangle.IntersectsWith(_rightBitmapRect))
         {
            // Passing the same color as low and high key makes only that exact color transparent.
            ImageAttributes ImgAtt = new ImageAttributes();
            if (this.TransparentColor != Color.Empty)
            {
               ImgAtt.SetColorKey(TransparentColor, TransparentColor);
            }
            // We use DrawImage to avoid zooming
            offScreenGraphics.DrawImage(_rightBitmap, _rightBitmapRect, 0,0,
               _rightBitmap.Width, _rightBitmap.Height, GraphicsUnit.Pixel, ImgAtt);
         }
         if (_leftBitmap != null && e.ClipRectangle.IntersectsWith(_leftBitmapRect))
         {
            ImageAttributes ImgAtt = new ImageAttributes();
            if (this.TransparentColor != Color.Empty)
            {
               ImgAtt.SetColorKey(TransparentColor, TransparentColor);
            }
            // We use DrawImage to avoid zooming
            offScreenGraphics.DrawImage(_leftBitmap, _leftBitmapRect, 0, 0,
               _leftBitmap.Width, _leftBitmap.Height, GraphicsUnit.Pixel, ImgAtt);
         }

         // Text colors follow the physical side, so in right-to-left mode LeftText drawn here
         // still uses the right side's pressed color.
         if (e.ClipRectangle.IntersectsWith(_rightTextRect))
         {
            if (!_rightToLeft)
            {
               TextRenderingHelper.DrawSinglelineText(offScreenGraphics, RightText, this.Font,
                  rightTextColor, _rightTextRect, StringAlignment.Far, true);
            }
            else
            {
               TextRenderingHelper.DrawSinglelineText(offScreenGraphics, LeftText, this.Font,
                  rightTextColor, _rightTextRect, StringAlignment.Far, true);
            }
         }
         if (e.ClipRectangle.IntersectsWith(_leftTextRect))
         {
            if (!_rightToLeft)
            {
               TextRenderingHelper.DrawSinglelineText(offScreenGraphics, LeftText, this.Font,
                  leftTextColor, _leftTextRect, StringAlignment.Near, true);
            }
            else
            {
               TextRenderingHelper.DrawSinglelineText(offScreenGraphics, RightText, this.Font,
                  leftTextColor, _leftTextRect, StringAlignment.Near, true);
            }
         }

         if (this.Dock == DockStyle.Top)
         {
            // The border line is drawn only when the clip reaches the bar's outer edge, so partial
            // repaints of inner rectangles leave it as it was.
            if (e.ClipRectangle.Bottom == this.ClientRectangle.Bottom)
            {
               offScreenGraphics.DrawLine(BorderPen, e.ClipRectangle.X, e.ClipRectangle.Bottom - 1, e.ClipRectangle.Right - 1, e.ClipRectangle.Bottom - 1);
            }
         }
         else if (this.Dock == DockStyle.Bottom)
         {
            if (e.ClipRectangle.Top == this.ClientRectangle.Top)
            {
               offScreenGraphics.DrawLine(BorderPen, e.ClipRectangle.X, e.ClipRectangle.Top, e.ClipRectangle.Right - 1, e.ClipRectangle.Top);
            }
         }
         
         // The whole buffer is copied; the Graphics clip limits what reaches the screen.
         e.Graphics.DrawImage(this.OffScreenBitmap, 0, 0);
         offScreenGraphics.Dispose();
      }

      /// <summary>
      /// OnPaint covers the surface from the buffer, so skipping the erase avoids flicker.
      /// </summary>
      protected override void OnPaintBackground(PaintEventArgs e)
      {
         //do nothing
      }
      
      /// <summary>
      /// Key down only highlights the physical side under the arrow; activation waits for key up.
      /// </summary>
      private void FormKeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Left)
         {
            _leftItemDown = true;
            Invalidate(_leftSideRect);
         }
         else if (e.KeyCode == Keys.Right)
         {
            _rightItemDown = true;
            Invalidate(_rightSideRect);
         }
      }

      private void FormKeyUp(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Left)
         {
            _leftItemDown = false;
            // Refresh paints synchronously, so the highlight is already gone before event handlers
            // run.
            Refresh();
            // In right-to-left mode the Left arrow activates the right item's event, mirroring the
            // swapped texts.
            if (!_rightToLeft)
            {
               OnLeftItemActivated();
            }
            else
            {
               OnRightItemActivated();
            }
         }
         else if (e.KeyCode == Keys.Right)
         {
            _rightItemDown = false;
            Refresh();
            if (!_rightToLeft)
            {
               OnRightItemActivated();
            }
            else
            {
               OnLeftItemActivated();
            }
         }
      }

      protected override void OnMouseDown(MouseEventArgs e)
      {
		  // An item is hit through its text or bitmap rectangle; the right item is tested first,
		  // and clicks in the gaps press nothing.
		  if (_rightTextRect.Contains(e.X, e.Y) || _rightBitmapRect.Contains(e.X, e.Y))
		  {
			 _rightItemDown = true;
			 Invalidate(_rightSideRect);
		  }
		  else if (_leftTextRect.Contains(e.X, e.Y) || _leftBitmapRect.Contains(e.X, e.Y))
		  {
			 _leftItemDown = true;
			 Invalidate(_leftSideRect);
		  }
		  base.OnMouseDown(e);
      }

      protected override void OnMouseUp(MouseEventArgs e)
      {
         // Flags are saved and cleared first so the repaint shows the released state before any
         // handler runs.
         bool oldRightItemDown = _rightItemDown;
         bool oldLeftItemDown = _leftItemDown;
         _leftItemDown = false;
         _rightItemDown = false;
		 Refresh();
         if (oldRightItemDown)
         {
            // The item activates only if the release lands inside the same item that was pressed;
            // releasing elsewhere cancels it.
            if (_rightTextRect.Contains(e.X, e.Y) || _rightBitmapRect.Contains(e.X, e.Y))
            {
               if (!_rightToLeft)
               {
                  OnRightItemActivated();
               }
               else
               {
                  OnLeftItemActivated();
               }
            }
         }
         else if (oldLeftItemDown)
         {
            if (_leftTextRect.Contains(e.X, e.Y) || _leftBitmapRect.Contains(e.X, e.Y))
            {
               if (!_rightToLeft)
               {
                  OnLeftItemActivated();
               }
               else
               {
                  OnRightItemActivated();
               }
            }            
         }
         base.OnMouseUp (e);
      }

      /// <summary>
      /// Backing delegate for the explicit event accessors; OnRightItemActivated invokes it
      /// directly.
      /// </summary>
      private EventHandler RightItemActivatedEvent;
      public event EventHandler RightItemActivated
      {
         add
         {
            RightItemActivatedEvent += value;
         }
         remove
         {
            RightItemActivatedEvent -= value;
         }
      }
      
      private EventHandler LeftItemActivatedEvent;
      public event EventHandler LeftItemActivated
      {
         add
         {
            LeftItemActivatedEvent += value;
         }
         remove
         {
            LeftItemActivatedEvent -= value;
         }
      }

      private void OnRightItemActivated()
      {
         // No subscribers means nothing happens.
         if (RightItemActivatedEvent != null)
         {
            RightItemActivatedEvent(this, EventArgs.Empty);
         }
      }

      private void OnLeftItemActivated()
      {
         if (LeftItemActivatedEvent != null)
         {
            LeftItemActivatedEvent(this, EventArgs.Empty);
         }
      }

      protected override void Dispose(bool disposing)
      {
         // Finalizer calls do nothing here; form handlers and GDI objects are released only on
         // explicit disposal.
         if (!disposing)
            return;

         try
         {
            // Unhooking stops the form's KeyDown and KeyUp events from reaching a disposed bar.
            if (_form != null)
            {
               _form.KeyDown -= new KeyEventHandler(FormKeyDown);
               _form.KeyUp -= new KeyEventHandler(FormKeyUp);
            }
            if (_backgroundBrush != null)
            {
               _backgroundBrush.Dispose();
               _backgroundBrush = null;
            }
            if (_borderPen != null)
            {
               _borderPen.Dispose();
               _borderPen = null;
            }
            if (_offScreenBitmap != null)
            {
               _offScreenBitmap.Dispose();
               _offScreenBitmap = null;
            }
         }
         finally
         {
            // Runs even if releasing a resource throws, so the base control is always disposed.
            base.Dispose(disposing);
         }
      }
	}
}
