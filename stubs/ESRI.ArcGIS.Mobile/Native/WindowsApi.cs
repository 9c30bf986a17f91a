// Stand-in for the mobile GIS SDK: WindowsApi (ESRI.ArcGIS.Mobile.Native), the device helpers.
// Drawing is done with GDI+; the battery is read from /sys/class/power_supply; a desktop is
// neither a smartphone nor a touch screen.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace ESRI.ArcGIS.Mobile.Native
{
    public static class WindowsApi
    {
        public enum FillDirection
        {
            LeftRight,
            Horizontal = LeftRight,
            TopToBottom,
            Vertical = TopToBottom
        }

        public static bool IsSmartphone
        {
            get { return false; }
        }

        public static bool IsTouchScreen
        {
            get { return false; }
        }

        /// <summary>
        /// Draws a bitmap with a constant opacity (0 transparent to 255 opaque).
        /// </summary>
        public static void DrawAlpha(Graphics graphics, Bitmap bitmap, byte alpha, int x, int y)
        {
            using (ImageAttributes attributes = new ImageAttributes())
            {
                ColorMatrix matrix = new ColorMatrix();
                matrix.Matrix33 = alpha / 255f;
                attributes.SetColorMatrix(matrix);
                graphics.DrawImage(bitmap, new Rectangle(x, y, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
            }
        }

        /// <summary>
        /// Fills a rectangle with a two-color gradient.
        /// </summary>
        public static void GradientFill(Graphics graphics, Rectangle rectangle, Color startColor, Color endColor, FillDirection direction)
        {
            if (rectangle.Width <= 0 || rectangle.Height <= 0)
                return;
            LinearGradientMode mode = direction == FillDirection.LeftRight ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            using (LinearGradientBrush brush = new LinearGradientBrush(rectangle, startColor, endColor, mode))
            {
                graphics.FillRectangle(brush, rectangle);
            }
        }

        /// <summary>
        /// Battery charge left in percent; 100 on a machine without a battery.
        /// </summary>
        public static int GetBatteryLeftPercentage()
        {
            const string root = "/sys/class/power_supply";
            if (Directory.Exists(root))
            {
                foreach (string supply in Directory.GetDirectories(root))
                {
                    string capacity = Path.Combine(supply, "capacity");
                    int percent;
                    if (File.Exists(capacity) && int.TryParse(File.ReadAllText(capacity).Trim(), out percent))
                        return percent;
                }
            }
            return 100;
        }
    }
}
