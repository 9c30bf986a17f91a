/*
 * Lists label placements, grouped by geometry: nine point positions, fifteen line positions and
 * one polygon mode.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum LabelPlacement
    {
        PointAboveCenter,

        PointAboveLeft,

        PointAboveRight,

        PointBelowCenter,

        PointBelowLeft,

        PointBelowRight,

        PointCenterCenter,

        PointCenterLeft,

        PointCenterRight,

        /// <summary>
        /// Line placements come in three bands (Above, Below and Center), each with After, Along,
        /// Before, Start and End.
        /// </summary>
        LineAboveAfter,

        LineAboveAlong,

        LineAboveBefore,

        LineAboveStart,

        LineAboveEnd,

        LineBelowAfter,

        LineBelowAlong,

        LineBelowBefore,

        LineBelowStart,

        LineBelowEnd,

        LineCenterAfter,

        LineCenterAlong,

        LineCenterBefore,

        LineCenterStart,

        LineCenterEnd,

        PolygonAlwaysHorizontal,
    }
}
