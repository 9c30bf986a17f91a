using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// How a dynamic symbol will be rotated.
  /// </summary>
  [Guid("6D6E7E7D-DEBE-4DE7-84F9-7B365FE99C33")]
  public enum esriDynamicSymbolRotationAlignment
  {
    /// <summary>
    /// Rotate symbol to screen.
    /// </summary>
    esriDSRAScreen = 0,
    /// <summary>
    /// Rotate symbol to map north.
    /// </summary>
    esriDSRANorth = 1
  }
}
