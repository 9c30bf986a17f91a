using System.ComponentModel;

namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>
  /// Turns a Win32 error code left by a native call into an exception.
  /// </summary>
  internal static class WindowsExceptionHelper
  {
    /// <summary>Throws a Win32Exception carrying <paramref name="errorCode"/> and its system message.</summary>
    internal static void ThrowWin32ErrorCode(int errorCode)
    {
      throw new Win32Exception(errorCode);
    }
  }
}
