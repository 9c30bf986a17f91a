using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Radians, gradians and gons use larger codes, 9101, 9105 and 9106, while the degree formats
    /// use 2 and 3; the numbers are not sequential.
    /// </summary>
    [Guid("F1A0CD38-393D-464C-82F7-0B4665468732")]
    public enum esriEngineDirectionUnits
    {
        esriEngineDURadians = 9101,
        esriEngineDUDecimalDegrees = 2,
        esriEngineDUDegreesMinutesSeconds = 3,
        esriEngineDUGradians = 9105,
        esriEngineDUGons = 9106
    }
}
