/*
 * Horizontal (0) or vertical (1) toolbar orientation, exposed to COM through its Guid.
 */
namespace ESRI.ArcGIS.ToolbarControl {
    using System;
    using System.Runtime.InteropServices;


    [Guid("3C2722E4-DBE1-47EF-B9AE-E53A03608D2E")]
    public enum esriToolbarOrientation {
        esriToolbarOrientationHorizontal = 0,
        esriToolbarOrientationVertical = 1,
    }
}
