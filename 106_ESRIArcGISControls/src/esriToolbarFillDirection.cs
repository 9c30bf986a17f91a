/*
 * Fill direction choice: horizontal is 0 and the default, vertical is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("732F7CD6-DCC5-4B18-A255-750F6166BC95")]
    public enum esriToolbarFillDirection
    {
        esriToolbarFillHorizontal = 0,
        esriToolbarFillVertical = 1
    }
}
