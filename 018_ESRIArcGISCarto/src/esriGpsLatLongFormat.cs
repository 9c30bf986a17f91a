/*
 * Three coordinate formats valued 0 to 2; degrees-minutes-seconds is 0, the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("A6ACBC3E-F044-4473-B26D-4188080A1E2F")]
    public enum esriGpsLatLongFormat
    {
        esriGpsDegreesMinutesSeconds,
        esriGpsDegreesMinutes,
        esriGpsDecimalDegrees
    }
}
