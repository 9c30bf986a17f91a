using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Operating system calls used while the native core is started.
    /// </summary>
    internal static class Win32NativeMethods
    {
        [DllImport("kernel32.dll", EntryPoint = "GetShortPathNameW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern uint GetShortPathName(string longPath, StringBuilder? shortPath, uint bufferLength);

        /// <summary>
        /// Returns the 8.3 short form of a path on Windows, so the core gets a path without spaces
        /// or characters outside the system code page. Elsewhere, or when the system has no short
        /// form for the path (for example because it does not exist yet), the path is returned as
        /// given.
        /// </summary>
        [UnsupportedOSPlatform("ios")]
        internal static string GetShortPath(string path)
        {
            if (!OperatingSystem.IsWindows() || string.IsNullOrEmpty(path))
                return path;

            uint length = GetShortPathName(path, null, 0);
            if (length == 0)
                return path;

            var buffer = new StringBuilder((int)length);
            uint written = GetShortPathName(path, buffer, length);
            return written == 0 || written >= length ? path : buffer.ToString();
        }
    }
}
