/*
 * Direction formats numbered 1 to 4 with no zero member, so default(esriEngineDirectionType) names
 * none of them.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("6F238075-DC53-4D64-A28A-9F7B38FEA100")]
    public enum esriEngineDirectionType
    {
        esriEngineDTNorthAzimuth = 1,
        esriEngineDTSouthAzimuth = 2,
        esriEngineDTPolar = 3,
        esriEngineDTQuadrantBearing = 4
    }
}
