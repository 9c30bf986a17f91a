/*
 * Draws a link-style Windows Forms button itself: a white face, an arrow image, a large title from
 * Text and a smaller line from Note beneath it. A hover flag, kept by the mouse enter and leave
 * handlers, turns on a gradient background, a border and a different text colour during painting.
 * When RightToLeft is Yes, the arrow moves to the right edge and both strings are drawn right to
 * left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ExplorerCore
{
  internal class CommandLink : Button
  {
    private bool _mouseOver;      

    [Localizable(true)]
    public string Note { get; set; }

    protected override void OnPaint(PaintEventArgs e)
    {
      Rectangle rectangle = this.ClientRectangle;
      e.Graphics.FillRectangle(Brushes.White, rectangle);

      // Shrinking by one pixel keeps the hover border inside the client area; the eight lines
      // trace an outline with each corner cut off diagonally by 2 pixels.
      rectangle.Inflate(-1, -1);
      if (_mouseOver)
      {
        Brush backgroundBrush = new LinearGradientBrush(rectangle, Color.White, Color.FromArgb(245, 245, 245), LinearGradientMode.Vertical);
        e.Graphics.FillRectangle(backgroundBrush, rectangle);
        Pen pen = new Pen(Color.FromArgb(198, 198, 198));
        e.Graphics.DrawLine(pen, rectangle.X + 2, rectangle.Y, rectangle.X + rectangle.Width - 2, rectangle.Y);
        e.Graphics.DrawLine(pen, rectangle.X + rectangle.Width - 2, rectangle.Y, rectangle.X + rectangle.Width, rectangle.Y + 2);
        e.Graphics.DrawLine(pen, rectangle.X + rectangle.Width, rectangle.Y + 2, rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height - 2);
        e.Graphics.DrawLine(pen, rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height - 2, rectangle.X + rectangle.Width - 2, rectangle.Y + rectangle.Height);
        e.Graphics.DrawLine(pen, rectangle.X + rectangle.Width - 2, rectangle.Y + rectangle.Height, rectangle.X + 2, rectangle.Y + rectangle.Height);
        e.Graphics.DrawLine(pen, rectangle.X + 2, rectangle.Y + rectangle.Height, rectangle.X, rectangle.Y + rectangle.Height - 2);
        e.Graphics.DrawLine(pen, rectangle.X, rectangle.Y + rectangle.Height - 2, rectangle.X, rectangle.Y + 2);
        e.Graphics.DrawLine(pen, rectangle.X, rectangle.Y + 2, rectangle.X + 2, rectangle.Y);
        backgroundBrush.Dispose();
        pen.Dispose();
      }

      Image arrow = this.Image;
      if (arrow == null)
      {
        // Falls back to the bundled arrow when no Image is assigned.
        arrow = Properties.Resources.arrow;
      }

      Brush textBrush = new SolidBrush(_mouseOver ? Color.FromArgb(7, 74, 229) : Color.FromArgb(10,17,73));
      // Fonts and the brush are created on every paint and disposed at the end of it.
      Font mainFont = new Font("Segoe UI", 12, GraphicsUnit.Point);
      Font subFont = new Font("Segoe UI", 8.25F, GraphicsUnit.Point);

      if (this.RightToLeft != RightToLeft.Yes)
      {
        // Centres the arrow on (18, 22); a 16-pixel-wide arrow, for example, is drawn from x = 10,
        // and the title then starts at x = 32.
        e.Graphics.DrawImage(arrow, 18 - (arrow.Width/2), 22 - (arrow.Height/2));

        rectangle = new Rectangle(arrow.Width + 16, 12, this.Width - 16 - arrow.Width, 24);
        e.Graphics.DrawString(this.Text, mainFont, textBrush, rectangle);
        // The note takes the rest of the height below the title band, which runs from y = 12 to y
        // = 36.
        rectangle = new Rectangle(arrow.Width + 16, rectangle.Bottom, rectangle.Width, this.Height - rectangle.Bottom);
        e.Graphics.DrawString(this.Note, subFont, textBrush, rectangle);
      }
      else
      {
        // Mirrors the layout: the arrow is centred 18 pixels from the right edge, and the text
        // fills the width to its left.
        e.Graphics.DrawImage(arrow, this.Width - 18 - (arrow.Width / 2), 22 - (arrow.Height / 2));

        rectangle = new Rectangle(0, 12, this.Width - 16 - arrow.Width, 24);
        e.Graphics.DrawString(this.Text, mainFont, textBrush, rectangle, _rtlStringFormat);
        rectangle = new Rectangle(0, rectangle.Bottom, this.Width - 16 - arrow.Width, this.Height - rectangle.Bottom);
        e.Graphics.DrawString(this.Note, subFont, textBrush, rectangle, _rtlStringFormat);
      }

      textBrush.Dispose();
      mainFont.Dispose();
      subFont.Dispose();
    }

    protected override void OnMouseEnter(EventArgs e)
    {
      _mouseOver = true;
      base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      _mouseOver = false;
      base.OnMouseLeave(e);
    }

    /// <summary>
    /// Shared by both right-to-left DrawString calls; it is created once per control, not on each
    /// paint.
    /// </summary>
    private StringFormat _rtlStringFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);
  }
}
