/*
 * Slope type values 1 to 3 under an interop Guid; the zero default names no member.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("FBC40433-DB9E-4182-93A9-5E1513AFACED")]
    public enum esriSlopeType
    {
        esriSlopeDegree = 1,
        esriSlopePercentRise = 2,
        esriSlopeScaled = 3
    }
}
