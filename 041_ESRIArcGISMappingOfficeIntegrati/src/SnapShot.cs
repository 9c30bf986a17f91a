using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    class SnapShot
    {
        public static Bitmap Snapshot(Control c, int width, int height)
        {

            // The point is the control's location mapped to screen coordinates; the left and top
            // offsets are then taken back out of X and Y before copying.
            Point pt = c.PointToScreen(c.Location);
            pt.X = pt.X - c.Left;
            pt.Y = pt.Y - c.Top;
            Graphics gc = c.CreateGraphics();
            Size sz = new Size(width, height);
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            Graphics g = Graphics.FromImage(bmp);
            // Copies what is on screen at that point, so anything overlapping the control ends up
            // in the bitmap.
            g.CopyFromScreen(pt, new Point(0, 0), sz, CopyPixelOperation.SourceCopy);
            gc.Dispose();
            g.Dispose();

            return bmp;
        }
    }
}
