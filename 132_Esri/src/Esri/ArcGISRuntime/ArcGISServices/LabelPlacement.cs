/*
 * Positions a label can take on a point, line or polygon feature, numbered from zero in
 * declaration order, so the values run 0 to 24.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum LabelPlacement
    {
        /// <summary>
        /// The nine point placements (0 to 8) pair a vertical position of above, below or center
        /// with a horizontal one of center, left or right.
        /// </summary>
        PointLabelPlacementAboveCenter,
        PointLabelPlacementAboveLeft,
        PointLabelPlacementAboveRight,
        PointLabelPlacementBelowCenter,
        PointLabelPlacementBelowLeft,
        PointLabelPlacementBelowRight,
        PointLabelPlacementCenterCenter,
        PointLabelPlacementCenterLeft,
        PointLabelPlacementCenterRight,
        /// <summary>
        /// Line placements (9 to 23) pair a side with a position along the line: after, along,
        /// before, start or end.
        /// </summary>
        LinePlacementAboveAfter,
        LinePlacementAboveAlong,
        LinePlacementAboveBefore,
        LinePlacementAboveStart,
        LinePlacementAboveEnd,
        LinePlacementBelowAfter,
        LinePlacementBelowAlong,
        LinePlacementBelowBefore,
        LinePlacementBelowStart,
        LinePlacementBelowEnd,
        LinePlacementCenterAfter,
        LinePlacementCenterAlong,
        LinePlacementCenterBefore,
        LinePlacementCenterStart,
        LinePlacementCenterEnd,
        /// <summary>
        /// The sole polygon placement, value 24.
        /// </summary>
        PolygonPlacementAlwaysHorizontal
    }
}
