/*
 * Path helpers. They build random temp file names under the runtime temp path, find and cache the
 * executable's directory, and turn relative local paths into absolute ones while leaving http and
 * https addresses as they are. MakeFullPath combines the other members: IsHttp, then
 * IsRelativePath with GetExeDirectory, then IsValidPathCharacters before normalizing.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Esri.ArcGISRuntime.Internal
{
  internal class FileUtils
  {
    /// <summary>
    /// Both caches are filled lazily on first use and kept for the life of the process.
    /// </summary>
    private static string? s_exeDirectory;
    private static char[]? s_invalidChars;

    internal static string GetTempPath()
    {
      // The null-forgiving operator assumes the environment's TempPath is already set.
      return ArcGISRuntimeEnvironment.TempPath!;
    }

    public static string GetTempFileName()
    {
      // Only a name is produced here; no file is created.
      return Path.Combine(GetTempPath(), Path.GetRandomFileName());
    }

    [UnconditionalSuppressMessage("SingleFile", "IL3000", Justification = "Only used when UseAssemblyLocation switch is on")]
    [UnconditionalSuppressMessage("SingleFile", "IL3002", Justification = "Only used when UseAssemblyLocation switch is on")]
    internal static string GetExeDirectory()
    {
      // Worked out once; later calls return the cached value even if the switch changes.
      if (s_exeDirectory == null)
      {
        if (Switches.UseAssemblyLocation)
        {
          // With the switch on, this tries the entry assembly's location first; it is skipped when
          // missing or empty. Next it tries the main process module's file. Each candidate falls
          // back from its directory to its path root, and the final fallback is the empty string.
          s_exeDirectory = System.Reflection.Assembly.GetEntryAssembly() is { } asm && !String.IsNullOrEmpty( asm.Location )
              ? Path.GetDirectoryName(asm.Location) ?? Path.GetPathRoot(asm.Location) ?? String.Empty
              : Process.GetCurrentProcess().MainModule is {} pm ? Path.GetDirectoryName(pm.FileName) ?? Path.GetPathRoot(pm.FileName) ?? string.Empty: string.Empty;
        }
        else
        {
          // Without the switch, the app base directory is used as is.
          s_exeDirectory = AppContext.BaseDirectory;
        }
      }
      return s_exeDirectory;
    }

    [return: NotNullIfNotNull( nameof( path ) )]
    internal static string? MakeFullPath(string? path)
    {
      // Null or empty input is returned unchanged.
      if (NullableHelper.IsNullOrEmpty(path))
      {
        return path;
      }
      string ret = path;
      if (!IsHttp(path))
      {
        if (IsRelativePath(path))
        {
          // Relative paths are joined to the executable directory, and any "\.\" is collapsed. For
          // example, ".\data\a.mmpk" under "C:\app" becomes "C:\app\.\data\a.mmpk", then
          // "C:\app\data\a.mmpk". Only backslash separators are handled by the Replace.
          ret = Path.Combine(GetExeDirectory(), ret).Replace("\\.\\", "\\");
        }
        // GetFullPath runs only when the original path has no invalid characters; otherwise the
        // path is returned joined or untouched.
        if (IsValidPathCharacters(path))
        {
          // The original case is kept so the result still names the file on case-sensitive file
          // systems.
          ret = Path.GetFullPath(ret);
        }
      }
      return ret;
    }

    internal static bool IsHttp([NotNullWhen(true)] string? path)
    {
      // The prefix test is case-sensitive, so "HTTP:" is treated as a local path.
      return !string.IsNullOrEmpty(path) && (path.StartsWith("http:") || path.StartsWith("https:"));
    }

    internal static bool IsValidPathCharacters([NotNullWhen(true)] string? path)
    {
      if (s_invalidChars == null)
      {
        s_invalidChars = Path.GetInvalidPathChars();
      }
      // A null path yields null from the conditional access, and null compared with -1 is false.
      return path?.IndexOfAny(s_invalidChars) == -1;
    }

    internal static bool IsRelativePath([NotNullWhen(true)] string? path)
    {
      if (string.IsNullOrEmpty(path))
      {
        return false;
      }
      if (!IsValidPathCharacters(path))
      {
        return false;
      }
      // Paths with invalid characters count as not relative, so MakeFullPath never joins them to
      // the executable directory.
      return !Path.IsPathRooted(path);
    }
  }
}
