// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public static partial class ExcelHelper
    {
        private const int SW_RESTORE = 9;

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>Gives Excel's window its size back when it is minimized, so a map pinned to a sheet shows.</summary>
        internal static void RestoreMinimizedExcelWindows()
        {
            var hwnd = new IntPtr(Globals.ThisAddIn.Application.Hwnd);
            if (hwnd != IntPtr.Zero && IsIconic(hwnd))
                ShowWindow(hwnd, SW_RESTORE);
        }
    }
}
