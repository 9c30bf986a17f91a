/*
 * Paints a panel background as a rounded rectangle filled with a vertical gradient and outlined in
 * one border colour. The properties hold the appearance settings. DrawOn reads CornerRadius, the
 * two gradient colours and BorderColor, gets the outline from the static path helper, fills inside
 * it and then strokes it. The caller's smoothing mode is put back on exit.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ESRI.Reviewer.Desktop
{
    public class RevThemedPanelPainter
    {
        private Color borderColor = SystemColors.WindowFrame;
        private Color borderShadeColor = Color.White;
        /// <summary>
        /// Padding takes left, top, right and bottom in that order, so this is 3 on the left and
        /// top and 2 on the right and bottom.
        /// </summary>
        private System.Windows.Forms.Padding borderShadeWidth = new System.Windows.Forms.Padding(3, 3, 2, 2);
        private int cornerRadius = 5;
        private Color gradientColorBottom = SystemColors.GradientActiveCaption;
        private Color gradientColorTop = SystemColors.GradientInactiveCaption;
        private Color shineColor = Color.FromArgb(50, Color.White);
        private Point shinePosition = new Point(20, 20);

        public int CornerRadius
        {
            get { return cornerRadius; }
            set { cornerRadius = value; }
        }
        public System.Windows.Forms.Padding BorderShadeWidth
        {
            get { return borderShadeWidth; }
            set { borderShadeWidth = value; }
        }

        public Color GradientColorTop
        {
            get { return gradientColorTop; }
            set { gradientColorTop = value; }
        }

        public Color GradientColorBottom
        {
            get { return gradientColorBottom; }
            set { gradientColorBottom = value; }
        }

        public Color BorderShadeColor
        {
            get { return borderShadeColor; }
            set { borderShadeColor = value; }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        public Color ShineColor
        {
            get { return shineColor; }
            set { shineColor = value; }
        }

        public Point ShinePosition
        {
            get { return shinePosition; }
            set { shinePosition = value; }
        }

        /// <summary>
        /// Builds a closed outline from four quarter arcs, going clockwise from the top-left
        /// corner; GraphicsPath joins each arc to the next with a straight line, and those lines
        /// form the edges. Example: rect (0,0,100,50) with radius 5 gives diameter 10 and 10-by-10
        /// arc boxes at (0,0), (90,0), (90,40) and (0,40). A radius of zero or less gives a plain
        /// rectangle.
        /// </summary>
        public static GraphicsPath GetRoundedCornersRectanglePath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            if (radius > 0)
            {
                int diameter = radius + radius;
                path.AddArc(new Rectangle(rect.X, rect.Y, diameter, diameter), 180, 90);
                path.AddArc(new Rectangle(rect.Right - diameter, rect.Y, diameter, diameter), 270, 90);
                path.AddArc(new Rectangle(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter), 0, 90);
                path.AddArc(new Rectangle(rect.X, rect.Bottom - diameter, diameter, diameter), 90, 90);
                path.CloseFigure();
            }
            else
            {
                path.AddRectangle(rect);
            }
            return path;
        }
        public void DrawOn(Graphics graph, Rectangle bounds)
        {
            SmoothingMode oldMode = graph.SmoothingMode;
            graph.SmoothingMode = SmoothingMode.HighQuality;
            GraphicsPath path = GetRoundedCornersRectanglePath(bounds, CornerRadius);
            // Clipping to the path keeps the rectangular gradient from showing outside the rounded
            // corners.
            graph.Clip = new Region(path);
            LinearGradientBrush brushGradient = new LinearGradientBrush(bounds, GradientColorTop,
                            GradientColorBottom, LinearGradientMode.Vertical);
            graph.FillPath(brushGradient, path);

            // The pen is centred on the path, so the clip is cleared before stroking to keep the
            // outer half of the border from being cut off; ResetClip also removes any clip the
            // caller had set.
            graph.ResetClip();
            graph.DrawPath(new Pen(new SolidBrush(BorderColor)), path);
            graph.SmoothingMode = oldMode;
        }
    }
}
