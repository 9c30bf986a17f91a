using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// The type of color model through which interpolation is performed when making color ramps.
  /// </summary>
  [Guid("197C1EC9-69E6-11D2-AB14-00C04FA334B3")]
  public enum esriColorRampAlgorithm
  {
    /// <summary>
    /// Hue, Saturation, Value color space model.
    /// </summary>
    esriHSVAlgorithm = 0,

    /// <summary>
    /// CIE Lab color space model.
    /// </summary>
    esriCIELabAlgorithm = 1,

    /// <summary>
    /// CIE LabLCh color space model.
    /// </summary>
    esriLabLChAlgorithm = 2
  }
}
