/*
 * Draws filled rounded and chiseled rectangles with GDI+ and derives lighter and darker shades by
 * blending each color channel in a straight line toward white or black. DrawRoundedRectangle
 * builds one closed path from four corner arcs, then fills and outlines it. ChiseledFill fills the
 * rectangle, then draws the top and left edges in the half-way-to-white shade and the bottom and
 * right edges in the nested ControlPaint's dark shade. Every derived shade keeps the input's
 * alpha.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Drawing helpers shared by the client's controls.
    /// </summary>
    internal static class ControlUtility
    {
        /// <summary>
        /// Fills and outlines a rectangle with rounded corners (corner gives the ellipse size).
        /// </summary>
        public static void DrawRoundedRectangle(Graphics graphics, Pen pen, Brush brush, Rectangle rectangle, Size corner)
        {
            // The corner size is clamped so that every arc is at least one pixel and no wider or
            // taller than the rectangle; for example, a corner 40 wide on a 30-wide rectangle
            // gives w = 30.
            int w = Math.Max(1, Math.Min(corner.Width, rectangle.Width));
            int h = Math.Max(1, Math.Min(corner.Height, rectangle.Height));
            using (GraphicsPath path = new GraphicsPath())
            {
                // The arcs run clockwise from the top-left corner, and each sweeps 90 degrees, so
                // the path adds a straight edge between one arc and the next.
                path.AddArc(rectangle.Left, rectangle.Top, w, h, 180, 90);
                path.AddArc(rectangle.Right - w, rectangle.Top, w, h, 270, 90);
                path.AddArc(rectangle.Right - w, rectangle.Bottom - h, w, h, 0, 90);
                path.AddArc(rectangle.Left, rectangle.Bottom - h, w, h, 90, 90);
                path.CloseFigure();
                // Filling before outlining leaves the outline drawn over the fill.
                if (brush != null)
                    graphics.FillPath(brush, path);
                if (pen != null)
                    graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Fills a rectangle in a color with a light top-left and dark bottom-right edge.
        /// </summary>
        public static void ChiseledFill(Graphics graphics, Rectangle rectangle, Color color)
        {
            using (SolidBrush brush = new SolidBrush(color))
                graphics.FillRectangle(brush, rectangle);
            using (Pen light = new Pen(GetLighterComplimentaryColor(color)))
            using (Pen dark = new Pen(ControlPaint.Dark(color)))
            {
                // Right - 1 and Bottom - 1 are the last pixel column and row inside the rectangle,
                // because Right and Bottom lie just outside it.
                graphics.DrawLine(light, rectangle.Left, rectangle.Top, rectangle.Right - 1, rectangle.Top);
                graphics.DrawLine(light, rectangle.Left, rectangle.Top, rectangle.Left, rectangle.Bottom - 1);
                graphics.DrawLine(dark, rectangle.Left, rectangle.Bottom - 1, rectangle.Right - 1, rectangle.Bottom - 1);
                graphics.DrawLine(dark, rectangle.Right - 1, rectangle.Top, rectangle.Right - 1, rectangle.Bottom - 1);
            }
        }

        /// <summary>
        /// The color a quarter of the way to white.
        /// </summary>
        public static Color GetLightComplimentaryColor(Color color)
        {
            return Blend(color, Color.White, 0.25);
        }

        /// <summary>
        /// The color half way to white.
        /// </summary>
        public static Color GetLighterComplimentaryColor(Color color)
        {
            return Blend(color, Color.White, 0.5);
        }

        private static Color Blend(Color from, Color to, double amount)
        {
            // Each channel moves by that fraction of its gap to the target; for example, R = 100
            // blended toward white at 0.5 gives 100 + 155 * 0.5 = 177.5, which is truncated to
            // 177.
            return Color.FromArgb(from.A,
                (int)(from.R + (to.R - from.R) * amount),
                (int)(from.G + (to.G - from.G) * amount),
                (int)(from.B + (to.B - from.B) * amount));
        }

        private static class ControlPaint
        {
            public static Color Dark(Color color)
            {
                // A 35% blend toward black; for example, a channel of 200 becomes 130.
                return Blend(color, Color.Black, 0.35);
            }
        }
    }
}
