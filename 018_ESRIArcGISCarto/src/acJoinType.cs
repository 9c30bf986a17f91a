/*
 * Three join styles: round is 0, miter 1 and bevel 2, so round is the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("F91B7979-7624-4DF0-BC63-D1C87EF8157F")]
    public enum acJoinType
    {
        acRoundJoin,
        acMiterJoin,
        acBevelJoin
    }
}
