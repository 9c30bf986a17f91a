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
