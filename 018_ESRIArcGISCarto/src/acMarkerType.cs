/*
 * Five marker shapes valued 0 to 4; circle is 0 and is therefore the default.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("9BF63928-EAFA-4398-9EC6-93C0E845F361")]
    public enum acMarkerType
    {
        acCircleMarker,
        acTriangleMarker,
        acSquareMarker,
        acCrossMarker,
        acStarMarker
    }
}
