/*
 * Draws a rectangular border inside a Windows Forms label, on top of its normal painting, with a
 * color and thickness set through two designer-visible properties. Setting either property
 * invalidates the control so OnPaint redraws it, and the thickness setter also widens Padding so
 * the text clears the border. The GraphicsPath is created once and reused, and Dispose releases it
 * along with the most recent pen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
  internal class BorderLabel : Label
  {
    private Color _InnerBorderColor;
    private float _InnerBorderSize;

    private Pen drawPen;
    private GraphicsPath drawPath;

    public BorderLabel()
    {
      this.drawPath = new GraphicsPath();
      this.Invalidate();
    }

    private void DrawInnerBorder(Graphics g)
    {
      if (this._InnerBorderSize <= 0)
        return;

      this.drawPen = new Pen(new SolidBrush(this._InnerBorderColor), this._InnerBorderSize);
      // Insetting by half the thickness keeps the centered pen stroke inside the control; for
      // thickness 3, x is 1 and the rectangle runs from 1 to Width - 1.
      int x = (int)(this._InnerBorderSize / 2);
      Rectangle rect = new Rectangle(x, x, Width - x - 1, Height - x - 1);

      this.drawPath.Reset();
      this.drawPath.AddRectangle(rect);
      g.DrawPath(this.drawPen, this.drawPath);
    }

    [
      Browsable(true), Category("Appearance"),
      Description("The inner border's color")
    ]
    public Color InnerBorderColor
    {
      get
      {
        return this._InnerBorderColor;
      }
      set
      {
        this._InnerBorderColor = value;
        this.Invalidate();
      }
    }

    [
      Browsable(true), Category("Appearance"),
      Description("The inner border's thickness. Use 0 for no inner border"),
      DefaultValue(1.0)
    ]
    public float InnerBorderSize
    {
      get
      {
        return this._InnerBorderSize;
      }
      set
      {
        // The cast truncates before doubling, so 2.5 gives 4: a 100x20 label accepts it and gets
        // Padding 5,5,2,2, while a value whose doubled whole part reaches either dimension is
        // silently ignored.
        int size = (int)value * 2;
        if (this.Width <= size || this.Height <= size)
          return;

        this._InnerBorderSize = value;
        size /= 2;
        this.Padding = new Padding(size + 3, size + 3, size, size);
        this.Invalidate();
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      this.DrawInnerBorder(e.Graphics);
    }

    protected override void Dispose(Boolean disposing)
    {
      if (disposing)
      {
        if (this.drawPath != null)
          this.drawPath.Dispose();

        if (this.drawPen != null)
          this.drawPen.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}
