// Written from its callers (Win32Window here, the property pages of the desktop parts).
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Static helpers over native window handles: styles, size, position, visibility and parenting,
    /// through user32.
    /// </summary>
    [ComVisible(false)]
    public static class WindowHelper
    {
        /// <summary>
        /// Window styles (the GWL_STYLE bits).
        /// </summary>
        [Flags]
        public enum WindowStyles : uint
        {
            /// <summary>
            /// Flag values combine with bitwise OR. WS_OVERLAPPED is zero, so it adds nothing to a
            /// mask, and a HasFlag test for it is always true.
            /// </summary>
            WS_OVERLAPPED = 0x00000000,
            /// <summary>
            /// WS_MAXIMIZEBOX and WS_TABSTOP share the bit 0x00010000, and WS_MINIMIZEBOX and
            /// WS_GROUP share 0x00020000. A value therefore cannot say which name of a pair was
            /// meant, and ToString shows only one of them.
            /// </summary>
            WS_MAXIMIZEBOX = 0x00010000,
            WS_TABSTOP = 0x00010000,
            WS_MINIMIZEBOX = 0x00020000,
            WS_GROUP = 0x00020000,
            WS_THICKFRAME = 0x00040000,
            WS_SYSMENU = 0x00080000,
            WS_HSCROLL = 0x00100000,
            WS_VSCROLL = 0x00200000,
            WS_DLGFRAME = 0x00400000,
            WS_BORDER = 0x00800000,
            /// <summary>
            /// WS_CAPTION is WS_BORDER | WS_DLGFRAME: 0x00800000 | 0x00400000 = 0x00C00000. Testing
            /// for it needs both bits, as in (style &amp; WS_CAPTION) == WS_CAPTION.
            /// </summary>
            WS_CAPTION = 0x00C00000,
            WS_MAXIMIZE = 0x01000000,
            WS_CLIPCHILDREN = 0x02000000,
            WS_CLIPSIBLINGS = 0x04000000,
            WS_DISABLED = 0x08000000,
            WS_VISIBLE = 0x10000000,
            WS_MINIMIZE = 0x20000000,
            WS_CHILD = 0x40000000,
            /// <summary>
            /// 0x80000000 is above int.MaxValue, which is why the enum's underlying type is uint.
            /// SetWindowStyle turns this value into the int -2147483648 before the native call.
            /// </summary>
            WS_POPUP = 0x80000000
        }

        /// <summary>
        /// Extended window styles (the GWL_EXSTYLE bits).
        /// </summary>
        [Flags]
        public enum ExtendedWindowStyles : uint
        {
            /// <summary>
            /// Like WindowStyles, these combine with OR. SetExtendedWindowStyle writes the whole
            /// combined value, not a single bit.
            /// </summary>
            WS_EX_DLGMODALFRAME = 0x00000001,
            WS_EX_NOPARENTNOTIFY = 0x00000004,
            WS_EX_TOPMOST = 0x00000008,
            WS_EX_ACCEPTFILES = 0x00000010,
            WS_EX_TRANSPARENT = 0x00000020,
            WS_EX_MDICHILD = 0x00000040,
            WS_EX_TOOLWINDOW = 0x00000080,
            WS_EX_WINDOWEDGE = 0x00000100,
            WS_EX_CLIENTEDGE = 0x00000200,
            WS_EX_CONTEXTHELP = 0x00000400,
            WS_EX_RIGHT = 0x00001000,
            WS_EX_RTLREADING = 0x00002000,
            WS_EX_LEFTSCROLLBAR = 0x00004000,
            WS_EX_CONTROLPARENT = 0x00010000,
            WS_EX_STATICEDGE = 0x00020000,
            WS_EX_APPWINDOW = 0x00040000,
            WS_EX_LAYERED = 0x00080000
        }

        /// <summary>
        /// Negative slot indexes that make SetWindowLong pick the style word (-16) or the extended
        /// style word (-20), rather than an offset into extra window memory.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int GWL_EXSTYLE = -20;
        /// <summary>
        /// Commands for ShowWindow. SW_SHOW also activates the window, while SW_HIDE hides it and
        /// activates another window.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;
        private const uint WM_CLOSE = 0x0010;
        /// <summary>
        /// SetWindowPos flags that make it ignore the size, the position or the z-order arguments,
        /// or leave activation alone. ResizeWindow and MoveWindow each pass the pair that keeps
        /// their placeholder arguments from taking effect.
        /// </summary>
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_NOZORDER = 0x0004;
        private const uint SWP_NOACTIVATE = 0x0010;

        /// <summary>
        /// Sequential layout keeps the four ints in the native order Left, Top, Right, Bottom, so
        /// GetWindowRect fills them in place. Right and Bottom lie one past the window, so Right -
        /// Left is the width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Writes one 32-bit window slot and returns its previous value. SetLastError lets
        /// Marshal.GetLastWin32Error read the cause of a failure right after the call.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong", SetLastError = true)]
        private static extern int NativeSetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// hWndInsertAfter is ignored whenever SWP_NOZORDER is set, which is why the wrappers pass
        /// IntPtr.Zero for it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos", SetLastError = true)]
        private static extern bool NativeSetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll", EntryPoint = "IsWindowVisible")]
        private static extern bool NativeIsWindowVisible(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "IsWindow")]
        private static extern bool NativeIsWindow(IntPtr hWnd);

        /// <summary>
        /// Fills the rectangle in screen coordinates and returns false on failure; GetRect turns
        /// that false into an exception.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowRect", SetLastError = true)]
        private static extern bool NativeGetWindowRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll", EntryPoint = "GetParent", SetLastError = true)]
        private static extern IntPtr NativeGetParent(IntPtr hWnd);

        /// <summary>
        /// Returns the previous parent, or zero on failure. SetParentWindow and ClearParentWindow
        /// both drop that result.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        private static extern IntPtr NativeSetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// SendMessage waits until the target window's procedure has handled the message, so
        /// CloseWindow blocks for as long as that takes.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr NativeSendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Must run on the thread that created the window. It destroys the window and its children
        /// without asking them, unlike WM_CLOSE.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "DestroyWindow", SetLastError = true)]
        private static extern bool NativeDestroyWindow(IntPtr hWnd);

        /// <summary>
        /// The return value tells whether the window was visible before the call, not whether the
        /// call succeeded.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool NativeShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// The width of a sizable window's border, in pixels.
        /// </summary>
        public static int GetSystemWindowBorderWidth()
        {
            return System.Windows.Forms.SystemInformation.FrameBorderSize.Width;
        }

        /// <summary>
        /// The height of a sizable window's border, in pixels.
        /// </summary>
        public static int GetSystemWindowBorderHeight()
        {
            return System.Windows.Forms.SystemInformation.FrameBorderSize.Height;
        }

        /// <summary>
        /// The height of a window's title bar, in pixels.
        /// </summary>
        public static int GetSystemWindowTitleBarHeight()
        {
            return System.Windows.Forms.SystemInformation.CaptionHeight;
        }

        /// <summary>
        /// Replaces the window's styles with eStyle.
        /// </summary>
        public static void SetWindowStyle(IntPtr hWnd, WindowStyles eStyle)
        {
            // The unchecked cast keeps the bit pattern of values above int.MaxValue, so WS_POPUP
            // (0x80000000) becomes -2147483648 instead of throwing in a checked context. The whole
            // style word is replaced, so any bit missing from eStyle, including WS_VISIBLE or
            // WS_CHILD, is cleared.
            NativeSetWindowLong(hWnd, GWL_STYLE, unchecked((int)eStyle));
        }

        /// <summary>
        /// Replaces the window's extended styles with eStyle.
        /// </summary>
        public static void SetExtendedWindowStyle(IntPtr hWnd, ExtendedWindowStyles eStyle)
        {
            // Same bit-for-bit unchecked cast as SetWindowStyle, applied to the extended style
            // slot. Every bit in that slot is overwritten.
            NativeSetWindowLong(hWnd, GWL_EXSTYLE, unchecked((int)eStyle));
        }

        public static void ResizeWindow(IntPtr hWnd, int iWidth, int iHeight)
        {
            // SWP_NOMOVE makes SetWindowPos ignore the 0, 0 position, and SWP_NOZORDER makes it
            // ignore the insert-after handle, so only width and height change. SWP_NOACTIVATE
            // leaves focus where it was. Width and height are the outer size, frame included.
            NativeSetWindowPos(hWnd, IntPtr.Zero, 0, 0, iWidth, iHeight, SWP_NOMOVE | SWP_NOZORDER | SWP_NOACTIVATE);
        }

        public static void MoveWindow(IntPtr hWnd, int left, int top)
        {
            // SWP_NOSIZE makes SetWindowPos ignore the 0, 0 size. left and top are screen
            // coordinates for a top-level window but are relative to the parent's client area for
            // a child window.
            NativeSetWindowPos(hWnd, IntPtr.Zero, left, top, 0, 0, SWP_NOSIZE | SWP_NOZORDER | SWP_NOACTIVATE);
        }

        public static bool IsWindowVisible(IntPtr hWnd)
        {
            // True when the window and all its ancestors have WS_VISIBLE, even if the window is
            // covered or off screen.
            return NativeIsWindowVisible(hWnd);
        }

        public static bool IsWindowHandle(IntPtr hWnd)
        {
            // The zero test short-circuits, so IsWindow is never called with a null handle. A true
            // result only means some window has this handle now, and after a destroy that may be a
            // different window.
            return hWnd != IntPtr.Zero && NativeIsWindow(hWnd);
        }

        public static int GetWindowHeight(IntPtr hWnd)
        {
            // Height comes from the outer screen rectangle, frame and caption included. For
            // example, Top 100 and Bottom 400 give 300.
            RECT r = GetRect(hWnd);
            return r.Bottom - r.Top;
        }

        public static int GetWindowWidth(IntPtr hWnd)
        {
            // Width is found the same way. For example, Left 50 and Right 370 give 320.
            RECT r = GetRect(hWnd);
            return r.Right - r.Left;
        }

        public static int GetWindowTop(IntPtr hWnd)
        {
            // Top and left are screen coordinates even for a child window. Passing them straight
            // back to MoveWindow therefore shifts a child unless they are first made relative to
            // the parent's client area.
            return GetRect(hWnd).Top;
        }

        public static int GetWindowLeft(IntPtr hWnd)
        {
            return GetRect(hWnd).Left;
        }

        public static void GetWindowDimensions(IntPtr hWnd, out int intHeight, out int intWidth)
        {
            // One GetRect call serves both outputs, so height and width come from the same
            // rectangle. The out parameters come in the order height, then width.
            RECT r = GetRect(hWnd);
            intHeight = r.Bottom - r.Top;
            intWidth = r.Right - r.Left;
        }

        public static IntPtr GetParentWindow(IntPtr hWnd)
        {
            // Returns zero when the window has no parent. For a top-level window that has an
            // owner, it returns the owner.
            return NativeGetParent(hWnd);
        }

        public static void SetParentWindow(IntPtr hWnd, IntPtr hWndParent)
        {
            // After this call, the child's position is measured in the new parent's client
            // coordinates.
            NativeSetParent(hWnd, hWndParent);
        }

        public static void ClearParentWindow(IntPtr hWnd)
        {
            // A zero parent hands the window to the desktop, which makes it top-level again.
            NativeSetParent(hWnd, IntPtr.Zero);
        }

        /// <summary>
        /// Asks the window to close (WM_CLOSE); the window may refuse.
        /// </summary>
        public static void CloseWindow(IntPtr hWnd)
        {
            NativeSendMessage(hWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
        }

        public static void DestroyWindow(IntPtr hWnd)
        {
            NativeDestroyWindow(hWnd);
        }

        public static void ShowWindow(IntPtr hWnd)
        {
            NativeShowWindow(hWnd, SW_SHOW);
        }

        public static void HideWindow(IntPtr hWnd)
        {
            NativeShowWindow(hWnd, SW_HIDE);
        }

        private static RECT GetRect(IntPtr hWnd)
        {
            RECT r;
            // A false result, such as for a destroyed handle, becomes an
            // InvalidOperationException. Every size and position getter therefore throws instead
            // of returning a zero rectangle.
            if (!NativeGetWindowRect(hWnd, out r))
                throw new InvalidOperationException("Unable to read the window rectangle of " + hWnd.ToString());
            return r;
        }
    }
}
