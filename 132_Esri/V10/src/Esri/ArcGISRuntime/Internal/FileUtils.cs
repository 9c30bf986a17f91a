using System;
using System.IO;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Path helpers of the 10.2 line. Written from its callers (the local services, the S-57 and KML
    /// layers): a relative path is taken relative to the program's folder; URLs are left as they are.
    /// </summary>
    internal static class FileUtils
    {
        internal static string GetTempPath()
        {
            return Path.GetTempPath();
        }

        internal static string GetExeDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        internal static bool IsHttp(string path)
        {
            return path.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || path.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
        }

        internal static bool IsRelativePath(string path)
        {
            return !string.IsNullOrEmpty(path) && !IsHttp(path) && !Path.IsPathRooted(path);
        }

        /// <summary>
        /// The full form of <paramref name="path"/>; null or empty comes back unchanged.
        /// </summary>
        internal static string MakeFullPath(string path)
        {
            if (string.IsNullOrEmpty(path) || IsHttp(path))
                return path;
            return Path.GetFullPath(IsRelativePath(path) ? Path.Combine(GetExeDirectory(), path) : path);
        }
    
        /// <summary>
        /// Returns the path of a new, empty temporary file.
        /// </summary>
        internal static string GetTempFileName()
        {
            return System.IO.Path.GetTempFileName();
        }
    }
}
