/*
 * Five speed units valued 0 to 4 in declaration order; the first, 0, is the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("302E49B9-B57A-4DFC-BD57-2B36F0F5EBFF")]
    public enum esriGpsSpeedUnits
    {
        esriGpsSpeedKph,
        esriGpsSpeedMph,
        esriGpsSpeedMps,
        esriGpsSpeedFps,
        esriGpsSpeedKnots
    }
}
