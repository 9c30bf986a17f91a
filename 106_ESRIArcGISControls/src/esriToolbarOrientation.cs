/*
 * Toolbar orientation: horizontal is 0, which is also the default, or vertical is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("3C2722E4-DBE1-47EF-B9AE-E53A03608D2E")]
    public enum esriToolbarOrientation
    {
        esriToolbarOrientationHorizontal = 0,
        esriToolbarOrientationVertical = 1
    }
}
