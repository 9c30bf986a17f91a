// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public static class Win32Methods
    {
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 2;

        [DllImport("user32.dll")]
        public static extern bool UpdateWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr SetFocus(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, [In, Out] tagRECT lpRect);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>Lets the user drag the window by the mouse, as by its caption.</summary>
        public static void MoveWindow(IntPtr hWnd)
        {
            // Capture is released first; the caption press that follows hands the mouse to the
            // system's move drag.
            ReleaseCapture();
            SendMessage(hWnd, WM_NCLBUTTONDOWN, new IntPtr(HTCAPTION), IntPtr.Zero);
        }
    }
}
