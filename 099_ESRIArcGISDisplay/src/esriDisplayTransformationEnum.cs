using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Flags passed into the IDisplayTransformation.VisibleBounds method that determine how the 
  /// visible bounds are calculated.
  /// </summary>
  [Guid("796CAEE1-3E89-11D1-86DC-0000F8751720")]
  public enum esriDisplayTransformationEnum
  {
    /// <summary>
    /// Bounds are transformed in reference to the device-space position.
    /// </summary>
    esriTransformPosition = 1,
    /// <summary>
    /// Bounds are transformed in reference to the device-space size.
    /// </summary>
    esriTransformSize = 2,
    /// <summary>
    /// Bounds are transformed from device-space to map-space.
    /// </summary>
    esriTransformToMap = 4,
    /// <summary>
    /// Bounds are transformed from map-space to device space.
    /// </summary>
    esriTransformToDevice = 8
  }
}
