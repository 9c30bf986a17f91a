using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Identifies the phase of dynamic drawing to an object.
  /// </summary>
  [Guid("946E79EE-4BB6-45EB-A727-68CC2AA74151")]
  public enum esriDynamicMapDrawPhase
  {
    /// <summary>
    /// Layers.
    /// </summary>
    esriDMDPLayers = 0,
    /// <summary>
    /// Dynamic Layers.
    /// </summary>
    esriDMDPDynamicLayers = 1,
    /// <summary>
    /// Selection.
    /// </summary>
    esriDMDPSelection = 2
  }
}
