/*
 * Four geometry kinds valued 0 to 3; the null kind comes last, at 3, not at zero.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("FB195BEB-A02A-408D-8AEC-275920F69E03")]
    public enum acGeometryType
    {
        acGeometryPoint,
        acGeometryLine,
        acGeometryPolygon,
        acGeometryNull
    }
}
