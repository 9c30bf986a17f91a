namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// The reasons a route solve reports trouble with its input. Written from its callers.
    /// </summary>
    public enum SolveCode
    {
        StopUnlocated,
        StopLocatedOnNonTraversableElement,
        StopLocatedOnSoftRestrictedElement,
        PointBarrierUnlocated,
        PointBarrierInvalidAddedCostAttributeName,
        LineBarrierDoesNotCoverAnyNetworkElements,
        LineBarrierInvalidScaledCostAttributeName,
        PolygonBarrierDoesNotCoverAnyNetworkElements,
        PolygonBarrierInvalidScaledCostAttributeName,
        InvalidImpedanceAttribute,
        InvalidAccumulateAttribute,
        InvalidRestrictionAttribute,
        InvalidDirectionsLanguage,
        InvalidDirectionsStyle
    }
}
