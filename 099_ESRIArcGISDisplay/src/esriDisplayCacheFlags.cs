using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Flags passed to the ICache methods that specify the sort of characteristics the cached bitmap 
  /// will have.
  /// </summary>
  [Guid("A1E5A8C3-369B-464D-B0DE-3568DD14C1D6")]
  public enum esriDisplayCacheFlags
  {
    /// <summary>
    /// No flags.
    /// </summary>
    esriDisplayCacheNoFlags = 0,

    /// <summary>
    /// Cache requires background.
    /// </summary>
    esriDisplayCacheRequiresBackground = 1,

    /// <summary>
    /// Cache is private and is not shared.
    /// </summary>
    esriDisplayCachePrivate = 2
  }
}
