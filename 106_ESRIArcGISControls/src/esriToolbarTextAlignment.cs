/*
 * Text position: alongside at 0, the default, or below at 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("FF39507A-B229-43A0-8A4F-9C87F7FB0D3A")]
    public enum esriToolbarTextAlignment
    {
        esriTextAlongSide = 0,
        esriTextBelow = 1
    }
}
