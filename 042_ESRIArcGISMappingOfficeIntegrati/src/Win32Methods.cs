// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>The window calls and message values the map windows use.</summary>
    public static class Win32Methods
    {
        /// <summary>
        /// Sent with a hit-test code as wParam, this message makes Windows act as if the left
        /// button went down on that part of the window frame, which starts the system's own move or
        /// resize loop.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int WM_SYSCOMMAND = 0x112;
        public const int SC_RESTORE = 0xF120;

        /// <summary>
        /// Hit-test codes for the window's edges and corners; SendResizeMessage passes one of them
        /// as wParam to choose which edge or corner the user drags.
        /// </summary>
        public const int HTLEFT = 10;
        public const int HTRIGHT = 11;
        public const int HTTOP = 12;
        public const int HTTOPLEFT = 13;
        public const int HTTOPRIGHT = 14;
        public const int HTBOTTOM = 15;
        public const int HTBOTTOMLEFT = 16;
        public const int HTBOTTOMRIGHT = 17;

        /// <summary>
        /// Show commands for ShowWindowAsync, whose nCmdShow parameter is an int, so callers cast
        /// the member they pass.
        /// </summary>
        public enum SW
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_RESTORE = 9
        }

        [DllImport("user32.dll")]
        public static extern bool UpdateWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// tagRECT is a class, so it is already passed by reference; [In, Out] makes the marshaller
        /// copy the filled rectangle back into the caller's object.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, [In, Out] tagRECT lpRect);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>Starts the system's resize drag of the window from the edge or corner hit.</summary>
        public static void SendResizeMessage(IntPtr hWnd, int hitTest)
        {
            // Capture is released first so that the control which got the click no longer holds
            // the mouse, and the system's drag loop receives the mouse input instead.
            ReleaseCapture();
            // For example, hitTest 17 (HTBOTTOMRIGHT) lets the user resize the window from its
            // bottom-right corner until the button is released.
            SendMessage(hWnd, WM_NCLBUTTONDOWN, new IntPtr(hitTest), IntPtr.Zero);
        }
    }
}
