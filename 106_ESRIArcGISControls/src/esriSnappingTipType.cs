/*
 * Snap tip content choices numbered 1 and 2, with no zero member.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("91FDD6E1-DDB5-4E5B-894E-8B7968D2BA9E")]
    public enum esriSnappingTipType
    {
        esriSnappingTipLayerName = 1,
        esriSnappingTipSnappingType = 2
    }
}
