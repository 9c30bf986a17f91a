/*
 * Declares P/Invoke entry points for freeing GDI objects and for finding, loading, querying and
 * releasing native modules; SetLastError lets callers read failure codes through
 * Marshal.GetLastWin32Error.
 */
namespace ESRI.ArcGIS.AddIns
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;

    internal static class Win32
    {
        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("kernel32.dll", SetLastError = true)]
        [ResourceExposure(ResourceScope.None)]
        public static extern IntPtr LoadLibrary(string dllToLoad);

        [DllImport("kernel32.dll", SetLastError = true)]
        [ResourceExposure(ResourceScope.None)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        [DllImport("kernel32.dll", SetLastError = true)]
        [ResourceExposure(ResourceScope.None)]
        public static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Returns zero when the module is not loaded and takes no reference, unlike LoadLibrary,
        /// whose count FreeLibrary drops.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        [ResourceExposure(ResourceScope.None)]
        public static extern IntPtr GetModuleHandle(string lpModuleName);
    }
}
