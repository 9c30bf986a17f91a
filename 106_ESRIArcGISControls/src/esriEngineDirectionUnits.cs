using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Radians, decimal degrees, gradians and gons use the angular unit codes 9101, 9102, 9105 and
    /// 9106, while degrees-minutes-seconds uses 3; the numbers are not sequential.
    /// </summary>
    [Guid("F1A0CD38-393D-464C-82F7-0B4665468732")]
    public enum esriEngineDirectionUnits
    {
        esriEngineDURadians = 9101,
        esriEngineDUDecimalDegrees = 9102,
        esriEngineDUDegreesMinutesSeconds = 3,
        esriEngineDUGradians = 9105,
        esriEngineDUGons = 9106
    }
}
