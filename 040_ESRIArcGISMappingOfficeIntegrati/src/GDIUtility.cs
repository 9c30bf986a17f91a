// Written from its callers.
using System;
using System.Drawing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// The screen's pixel density, read from the display and read again when a map host starts being
    /// resized (the user may have moved it to another screen or changed the scaling).
    /// </summary>
    public static class GDIUtility
    {
        private static float dpiX;
        private static float dpiY;

        public static float DpiX
        {
            get { EnsureDeviceCaps(); return dpiX; }
        }

        public static float DpiY
        {
            get { EnsureDeviceCaps(); return dpiY; }
        }

        /// <summary>Pixels across the screen as points (1/72 inch).</summary>
        public static double GetPointsFromPixelsX(double pixels)
        {
            return pixels * 72.0 / DpiX;
        }

        public static double GetPointsFromPixelsY(double pixels)
        {
            return pixels * 72.0 / DpiY;
        }

        public static double GetPixelsFromPointsX(double points)
        {
            return points * DpiX / 72.0;
        }

        public static double GetPixelsFromPointsY(double points)
        {
            return points * DpiY / 72.0;
        }

        public static void ResetDeviceCaps()
        {
            dpiX = 0;
            dpiY = 0;
        }

        private static void EnsureDeviceCaps()
        {
            if (dpiX > 0)
                return;
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpiX = graphics.DpiX;
                dpiY = graphics.DpiY;
            }
        }
    }
}
