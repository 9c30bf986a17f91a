using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Specifies how the color of the gradient fill symbol transitions over the 
  /// area.
  /// </summary>
  [Guid("E95D3350-A4D5-11D2-985B-0080C7E04196")]
  public enum esriGradientFillStyle
  {
    /// <summary>
    /// Linear gradient.
    /// </summary>
    esriGFSLinear = 0,
    /// <summary>
    /// Rectangular gradient.
    /// </summary>
    esriGFSRectangular = 1,
    /// <summary>
    /// Circular gradient.
    /// </summary>
    esriGFSCircular = 2,
    /// <summary>
    /// Buffered gradient.
    /// </summary>
    esriGFSBuffered = 3,
  }
}
