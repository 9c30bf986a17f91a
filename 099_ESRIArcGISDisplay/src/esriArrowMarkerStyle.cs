using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// The style of arrow marker symbol head.
  /// </summary>
  [Guid("84BCE180-6132-11D1-9A8D-0080C7EC5C96")]
  public enum esriArrowMarkerStyle
  {
    /// <summary>
    /// Simple arrow with straight edge and head angle.
    /// </summary>
    esriAMSPlain = 0
  }
}
