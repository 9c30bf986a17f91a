/*
 * Four edge coordinates laid out in sequence, for passing to user32 calls by reference.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter
{
    /// <summary>
    /// A window rectangle as user32 takes it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public RECT(System.Drawing.Rectangle rectangle)
        {
            Left = rectangle.Left;
            Top = rectangle.Top;
            // Right and Bottom are position plus size.
            Right = rectangle.Right;
            Bottom = rectangle.Bottom;
        }
    }
}
