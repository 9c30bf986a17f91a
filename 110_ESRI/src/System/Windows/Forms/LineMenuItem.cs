/*
 * Draws an owner-drawn menu item as a separator: a background in the menu or highlight color, with
 * a dark line and a light line directly below it, in an item measured at 8 pixels high.
 */
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
  [ComVisible(false)]
  public class LineMenuItem : System.Windows.Forms.MenuItem 
  {
    protected System.Drawing.Image Bitmap;
    protected System.Drawing.Brush TextColorBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.ControlText);
    public LineMenuItem()
    {
      OwnerDraw = true;
    }
    protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
    {
      System.Drawing.Brush pBackBrush = null;
      if ((e.State & System.Windows.Forms.DrawItemState.Selected) == 0)
        pBackBrush = System.Drawing.SystemBrushes.Menu.Clone() as System.Drawing.Brush;
      else
        pBackBrush = System.Drawing.SystemBrushes.Highlight.Clone() as System.Drawing.Brush;

      e.Graphics.FillRectangle(pBackBrush, e.Bounds);
      e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDarkDark, 0, e.Bounds.Y+4, e.Bounds.Width, e.Bounds.Y + 4);
      e.Graphics.DrawLine(System.Drawing.SystemPens.ControlLightLight, 0, e.Bounds.Y+5, e.Bounds.Width, e.Bounds.Y + 5); 
    }

    protected override void OnMeasureItem(System.Windows.Forms.MeasureItemEventArgs e)
    {
      base.OnMeasureItem(e);		
      e.ItemHeight = 8;
      e.ItemWidth = 2;
    }

    private void InitializeComponent()
    {}
  }
}
