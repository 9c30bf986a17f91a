/*
 * Horizontal (0) or vertical (1) fill direction for toolbar items, identified to COM by its Guid.
 */
namespace ESRI.ArcGIS.ToolbarControl {
    using System;
    using System.Runtime.InteropServices;

    [Guid("732F7CD6-DCC5-4B18-A255-750F6166BC95")]
    public enum esriToolbarFillDirection {
        esriToolbarFillHorizontal = 0,
        esriToolbarFillVertical = 1,
    }
}
