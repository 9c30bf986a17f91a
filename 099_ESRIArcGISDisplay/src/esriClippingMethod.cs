using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// COM enumeration esriClippingMethod.
  /// </summary>
  [Guid("8EF92D2D-B901-48A8-8787-8AFC9F8D1264")]
  public enum esriClippingMethod
  {
    /// <summary>
    /// No clipping.
    /// </summary>
    esriClipNoClipping = -1,

    /// <summary>
    /// Basic clipping.
    /// </summary>
    esriClipBasicClipping = 0,

    /// <summary>
    /// Remove what lies outside the center.
    /// </summary>
    esriClipRemoveCenterOutside = 1,

    /// <summary>
    /// Remove what lies outside the box.
    /// </summary>
    esriClipRemoveBoxOutside = 2
  }
}
