/*
 * Three alignments: left is 0, center 1 and right 2, in declaration order.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("15C1A822-F5F3-4C03-8C29-71AD9A341324")]
    public enum acHTextAlignment
    {
        acLeftHTextAlignment,
        acCenterHTextAlignment,
        acRightHTextAlignment
    }
}
