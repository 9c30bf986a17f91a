using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Identifies the phase of dynamic drawing to an object.
  /// </summary>
  [Guid("4720D2E7-2C9D-4BAB-A5EB-6B8831546A13")]
  public enum esriDynamicDrawPhase
  {
    /// <summary>
    /// Immediate drawing.
    /// </summary>
    esriDDPImmediate = 0,
    /// <summary>
    /// Compiled drawing.
    /// </summary>
    esriDDPCompiled = 1
  }
}
