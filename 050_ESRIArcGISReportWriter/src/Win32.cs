using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ESRI.ArcGIS.ReportWriter
{
    /// <summary>
    /// The window messages and user32 calls the report writer's controls use, and its own
    /// messages posted to the designer.
    /// </summary>
    internal static class Win32
    {
        public const int WM_PAINT = 0x000F;
        public const int WM_USER = 0x0400;
        public const int LVM_FIRST = 0x1000;
        public const int LVM_GETCOLUMNORDERARRAY = LVM_FIRST + 59;

        // The designer's own messages: a sub-report control to open for editing, a control that
        // was added to the layout.
        public const int RDCM_EDIT_SUBREPORT = WM_USER + 100;
        public const int RDCM_CONTROL_ADDED = WM_USER + 101;

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetClassName(int hWnd, StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32.dll")]
        public static extern int EnumChildWindows(int hWndParent, ESRI.ArcGIS.ReportWriter.ReportWizard.DatasetOptionsForm.Callback lpEnumFunc, int lParam);

        [DllImport("user32.dll")]
        public static extern bool InvalidateRect(IntPtr hWnd, ref RECT lpRect, bool bErase);
    }
}
