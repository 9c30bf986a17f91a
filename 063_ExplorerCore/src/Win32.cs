/*
 * Declares P/Invoke signatures, message constants and native struct layouts for user32, gdi32,
 * kernel32 and uxtheme. Callers must pair the calls themselves: GetDC with ReleaseDC,
 * CreateCompatibleDC with DeleteDC, GlobalLock with GlobalUnlock and GlobalAddAtom with
 * GlobalDeleteAtom. The structs must keep their field order, because the native calls read them by
 * position.
 */
using System;
using System.Runtime.InteropServices;

namespace ExplorerCore
{
    /// <summary>
    /// The Windows calls the application core makes: window themes, layered windows, DDE
    /// messages with the shell and tree view item heights.
    /// </summary>
    internal static class Win32
    {
        public const int WM_DDE_INITIATE = 0x03E0;
        public const int WM_DDE_TERMINATE = 0x03E1;
        public const int WM_DDE_ACK = 0x03E4;
        public const int WM_DDE_EXECUTE = 0x03E8;

        public const int TVM_SETITEM = 0x113F;

        /// <summary>
        /// BLENDFUNCTION values for UpdateLayeredWindow: AcSrcOver goes in BlendOp and AcSrcAlpha
        /// in AlphaFormat to use per-pixel alpha, which expects a premultiplied source bitmap.
        /// UlwAlpha goes in dwFlags so that the blend function is applied.
        /// </summary>
        public const byte AcSrcOver = 0x00;
        public const byte AcSrcAlpha = 0x01;
        public const int UlwAlpha = 0x02;

        [StructLayout(LayoutKind.Sequential)]
        public struct Point
        {
            public int x;
            public int y;

            public Point(int x, int y)
            {
                this.x = x;
                this.y = y;
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct Size
        {
            public int cx;
            public int cy;

            public Size(int cx, int cy)
            {
                this.cx = cx;
                this.cy = cy;
            }
        }

        /// <summary>
        /// Pack = 1 keeps the four bytes contiguous, matching the native four-byte structure passed
        /// by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        [Flags]
        public enum TVITEM_mask : uint
        {
            TVIF_TEXT = 0x0001,
            TVIF_IMAGE = 0x0002,
            TVIF_PARAM = 0x0004,
            TVIF_STATE = 0x0008,
            TVIF_HANDLE = 0x0010,
            TVIF_SELECTEDIMAGE = 0x0020,
            /// <summary>
            /// TVIF_INTEGRAL tells TVM_SETITEM to read iIntegral, the item's height as a multiple
            /// of the tree's standard item height. TVIF_HANDLE makes it use hItem to find the item.
            /// </summary>
            TVIF_CHILDREN = 0x0040,
            TVIF_INTEGRAL = 0x0080
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct TVITEM
        {
            public TVITEM_mask mask;
            public IntPtr hItem;
            public uint state;
            public uint stateMask;
            /// <summary>
            /// pszText is a raw pointer, so any text buffer it points to is allocated and freed by
            /// the caller.
            /// </summary>
            public IntPtr pszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
            public int iIntegral;
        }

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        public static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

        /// <summary>
        /// The three SendMessage overloads differ only in how wParam and lParam are marshaled; the
        /// ref TVITEM form passes the struct's address, as TVM_SETITEM expects.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, uint wParam, uint lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, ref TVITEM lParam);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// PackDDElParam combines two values into one lParam for DDE messages such as WM_DDE_ACK.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr PackDDElParam(uint msg, IntPtr uiLo, IntPtr uiHi);

        /// <summary>
        /// GlobalAddAtom takes a pointer to a string the caller has already marshaled, and returns
        /// zero on failure.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern ushort GlobalAddAtom(IntPtr lpString);

        [DllImport("kernel32.dll")]
        public static extern ushort GlobalDeleteAtom(ushort nAtom);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        public static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// GetProcAddress accepts only ANSI procedure names, hence CharSet.Ansi.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteDC(IntPtr hdc);

        /// <summary>
        /// SelectObject returns the object that was selected before; that object should be selected
        /// back before the new one is deleted with DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("user32.dll")]
        public static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pprSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);
    }
}
