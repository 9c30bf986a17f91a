using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Possible BalloonCalloutStyles.
  /// </summary>
  [Guid("84BCE18A-6132-11D1-9A8D-0080C7EC5C96")]
  public enum esriBalloonCalloutStyle
  {
    /// <summary>
    /// Callout has the shape of a rectangle with straight corners.
    /// </summary>
    esriBCSRectangle = 0,

    /// <summary>
    /// Callout has the shape of a rectangle with rounded corners.
    /// </summary>
    esriBCSRoundedRectangle = 1,

    /// <summary>
    /// Callout has the shape of an oval.
    /// </summary>
    esriBCSOval = 2
  }
}
