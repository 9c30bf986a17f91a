// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Which of a screen display's caches an invalidation refreshes.
  /// </summary>
  [Guid("61C298AF-9791-42D0-843D-6CC6702AF4A4")]
  public enum esriScreenCache
  {
    /// <summary>
    /// Every cache of the display.
    /// </summary>
    esriAllScreenCaches = -1,
    /// <summary>
    /// The display without its caches.
    /// </summary>
    esriNoScreenCache = -2
  }
}
