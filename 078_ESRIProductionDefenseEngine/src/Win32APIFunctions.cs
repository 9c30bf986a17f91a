/*
 * Declares P/Invoke signatures for user32 SetWindowLong, whose index -8 sets a window's owner, and
 * gdi32 DeleteObject, which frees a GDI handle. The nested class skips the unmanaged-code security
 * check.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine
{
    [ComVisible(false)]
    public sealed class Win32APIFunctions
    {
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static class UnsafeNativeMethods
        {
            public const int SWL_HWNDPARENT = -8;

            [DllImport("user32.dll")]
            static public extern int SetWindowLong(int hWnd, int hIndex, int dwNewLong);

            [DllImport("gdi32.dll")]
            public static extern bool DeleteObject(System.IntPtr hObject);
        }
    }
}
