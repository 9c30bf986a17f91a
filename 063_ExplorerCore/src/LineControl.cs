using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// A separator: a one pixel horizontal line across the control in its ForeColor.
    /// </summary>
    internal class LineControl : Control
    {
        public LineControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            TabStop = false;
            Height = 2;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ForeColor))
            {
                int y = Height / 2;
                e.Graphics.DrawLine(pen, 0, y, Width, y);
            }
        }
    }
}
