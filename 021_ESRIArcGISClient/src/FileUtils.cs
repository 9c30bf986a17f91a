using System;
using System.IO;
using System.Reflection;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Turns a relative file path into a full one (relative to the program's folder); web paths
    /// pass unchanged.
    /// </summary>
    internal static class FileUtils
    {
        internal static string MakeFullPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (path.StartsWith("http:") || path.StartsWith("https:")) return path;
            if (path.IndexOfAny(Path.GetInvalidPathChars()) != -1) return path;
            string fullPath = path;
            if (!Path.IsPathRooted(path))
            {
                var entry = Assembly.GetEntryAssembly();
                if (entry != null) fullPath = Path.Combine(Path.GetDirectoryName(entry.Location), path);
            }
            return Path.GetFullPath(fullPath);
        }
    }
}
