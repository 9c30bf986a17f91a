/*
 * Unit for a snap tolerance, either pixels (0, the default) or map units (1).
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("589512D2-4112-46F9-A8AF-1E2F47337A82")]
    public enum esriEngineSnapToleranceUnits
    {
        esriEngineSnapTolerancePixels = 0,
        esriEngineSnapToleranceMapUnits = 1
    }
}
