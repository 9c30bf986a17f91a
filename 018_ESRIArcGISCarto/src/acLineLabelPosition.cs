/*
 * Sixteen placements valued 0 to 15 in declaration order. They are not bit flags, so ORing above 1
 * with below 2 gives 3, which is on-top, not above-and-below at 6.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [Guid("989ACB57-F679-4041-800D-F57C88F1F16C")]
    public enum acLineLabelPosition
    {
        acLLPlaceNone,
        acLLPlaceAbove,
        acLLPlaceBelow,
        acLLPlaceOnTop,
        acLLPlaceLeft,
        acLLPlaceRight,
        acLLPlaceAboveBelow,
        acLLPlaceLeftRight,
        acLLPlaceInLine,
        acLLPlaceAtStart,
        acLLPlaceAtEnd,
        acLLPlaceAtEitherEnd,
        acLLPlaceParallel,
        acLLPlacePerpendicular,
        acLLPlaceHorizontal,
        acLLPlaceOnTopHorizontal
    }
}
