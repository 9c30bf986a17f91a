using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// SetWindowPos flags; they are bits and are combined with bitwise OR.
    /// </summary>
    public static class SetWindowPosFlags
    {
        // arguments for parameter 'uflags'.
        // see: http://pinvoke.net/default.aspx/user32.SetWindowPos
        public const int SWP_FRAMECHANGED = 0x20;       // The frame changed: send WM_NCCALCSIZE
        public const int SWP_NOMOVE = 0x0002;           // Retains the current position (ignores X and Y parameters).
        public const int SWP_NOSIZE = 0x0001;           // Retains the current size (ignores the cx and cy parameters).
        public const int SWP_NOACTIVATE = 0x0010;       // Does not activate the window
        public const int SWP_NOREPOSITION = 0x0200;     // Same as the SWP_NOOWNERZORDER flag.
        public const int SWP_NOSENDCHANGING = 0x0400;   // Prevents the window from receiving the WM_WINDOWPOSCHANGING message.
    }
}
