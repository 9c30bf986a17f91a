/*
 * Three alignments: top is 0, center 1 and bottom 2, in declaration order.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("D4C74502-E329-429C-BC7A-99916DBCF2A9")]
    public enum acVTextAlignment
    {
        acTopVTextAlignment,
        acCenterVTextAlignment,
        acBottomVTextAlignment
    }
}
