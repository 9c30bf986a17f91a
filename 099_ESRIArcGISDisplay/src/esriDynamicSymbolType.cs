using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Identifies the type of symbol that was requested to be drawn dynamically.
  /// </summary>
  [Guid("A39BCDCA-3C71-4E81-AB1D-6A61204725B3")]
  public enum esriDynamicSymbolType
  {
    /// <summary>
    /// Marker.
    /// </summary>
    esriDSymbolMarker = 0,
    /// <summary>
    /// Line.
    /// </summary>
    esriDSymbolLine = 1,
    /// <summary>
    /// Text.
    /// </summary>
    esriDSymbolText = 2,
    /// <summary>
    /// Fill.
    /// </summary>
    esriDSymbolFill = 3
  }
}
