/*
 * Toolbar text placement values: alongside (0) or below (1), identified to COM by the Guid.
 */
namespace ESRI.ArcGIS.ToolbarControl {
    using System;
    using System.Runtime.InteropServices;


    [Guid("FF39507A-B229-43A0-8A4F-9C87F7FB0D3A")]
    public enum esriToolbarTextAlignment {
        esriTextAlongSide = 0,
        esriTextBelow = 1,
    }
}
