using System;
using System.IO;
using System.Reflection;

namespace ESRI.ArcGIS.Client.Local
{
    internal class FileUtils
    {
        internal static string MakeFullPath(string path)
        {

            // A null or empty input yields null, not an empty string.
            if (String.IsNullOrEmpty(path))
                return null;

            string fullPath = path;

            // If the files are not in the web, get back the full path.
            if (FileUtils.IsHttp(path) == false)
            {

                // Relative paths are resolved against the entry assembly's folder. With no entry
                // assembly the path stays relative, and GetFullPath then resolves it against the
                // current directory.
                if (IsRelativePath(path))
                {
                    Assembly entryAssembly = Assembly.GetEntryAssembly();

                    if (entryAssembly != null)
                    {
                        string directory = Path.GetDirectoryName(entryAssembly.Location);
                        fullPath = Path.Combine(directory, fullPath);
                    }
                }

                // The Path class can bomb doing this stuff.
                if (IsValidPathCharacters(path))
                {
                    // The original case is kept so the result still names the file on
                    // case-sensitive file systems. A path with invalid characters is returned
                    // without being normalized.
                    fullPath = Path.GetFullPath(fullPath);
                }

            }

            return fullPath;
        }

        internal static bool IsHttp(string path)
        {
            // The prefix check is case-sensitive, so "HTTP:" is treated as a file path.
            return !String.IsNullOrEmpty(path) && (path.StartsWith("http:") || path.StartsWith("https:"));
        }

        internal static bool IsValidPathCharacters(string path)
        {
            return path.IndexOfAny(Path.GetInvalidPathChars()) == (-1);
        }

        internal static bool IsRelativePath(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return false;
            }

            // Invalid characters make this return false, so MakeFullPath does not try to root such
            // a path.
            if (IsValidPathCharacters(path) == false)
            {
                return false;
            }

            return Path.IsPathRooted(path) == false;
        }

    }
}
