/*
 * Three cap styles, valued 0, 1 and 2 in declaration order.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("72B1ECAC-62E7-497E-9CF9-F1428F498A5A")]
    public enum acCapType
    {
        acRoundCap,
        acButtCap,
        acSquareCap
    }
}
