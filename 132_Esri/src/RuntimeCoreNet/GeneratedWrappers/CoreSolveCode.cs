using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// An enum specifying more solver information for failure cases
    /// </summary>
    internal enum CoreSolveCode
    {
        /// <summary>
        /// The network analysis stop data is not suffcient. Applies to both route and closest facility analysis.
        /// </summary>
        InsufficientNumberOfStops = 0,

        /// <summary>
        /// Some of the network analysis stops could not be located.
        /// </summary>
        StopUnlocated = 1,

        /// <summary>
        /// A stop is located on a non-traversable network element.
        /// </summary>
        StopLocatedOnNonTraversableElement = 2,

        /// <summary>
        /// A stop is located on a soft-restricted network element.
        /// </summary>
        StopLocatedOnSoftRestrictedElement = 3,

        /// <summary>
        /// A point barrier could not be located.
        /// </summary>
        PointBarrierUnlocated = 4,

        /// <summary>
        /// A network analysis point barrier has an invalid added cost attribute.
        /// </summary>
        PointBarrierInvalidAddedCostAttributeName = 5,

        /// <summary>
        /// A network analysis line barrier has an invalid scaled cost attribute.
        /// </summary>
        LineBarrierInvalidScaledCostAttributeName = 6,

        /// <summary>
        /// A network analysis line barrier does not cover any network elements.
        /// </summary>
        LineBarrierDoesNotCoverAnyNetworkElements = 7,

        /// <summary>
        /// A network analysis polygon barrier has an invalid scaled cost attribute.
        /// </summary>
        PolygonBarrierInvalidScaledCostAttributeName = 8,

        /// <summary>
        /// A network analysis polygon barrier does not cover any network elements.
        /// </summary>
        PolygonBarrierDoesNotCoverAnyNetworkElements = 9,

        /// <summary>
        /// A network analysis polygon barrier has a cost attribute that is not a positive number.
        /// </summary>
        PolygonBarrierNonPositiveScaledCostAttribute = 10,

        /// <summary>
        /// A network analysis line barrier has a cost attribute that is not a positive number.
        /// </summary>
        PolylineBarrierNonPositiveScaledCostAttribute = 11,

        /// <summary>
        /// One of several network attributes or impedances was invalid.  The error message should contain more specific information.
        /// </summary>
        InvalidImpedanceAttribute = 12,

        /// <summary>
        /// One of several network attributes or impedances was invalid.  The error message should contain more specific information.
        /// </summary>
        InvalidRestrictionAttribute = 13,

        /// <summary>
        /// One of several network attributes or impedances was invalid.  The error message should contain more specific information.
        /// </summary>
        InvalidAccumulateAttribute = 14,

        /// <summary>
        /// One of several network attributes or impedances was invalid.  The error message should contain more specific information.
        /// </summary>
        InvalidDirectionsTimeAttribute = 15,

        /// <summary>
        /// One of several network attributes or impedances was invalid.  The error message should contain more specific information.
        /// </summary>
        InvalidDirectionsDistanceAttribute = 16,

        /// <summary>
        /// One of the attribute parameter attribute names was invalid.  The error message should contain more specific information.
        /// </summary>
        InvalidAttributeParametersAttributeName = 17,

        /// <summary>
        /// One of the attribute parameter parameter names was invalid.  The error message should contain more specific information.
        /// </summary>
        InvalidAttributeParametersParameterName = 18,

        /// <summary>
        /// A bad attribute parameter value was entered.  The attribute parameter must be an interger or a boolean.
        /// </summary>
        InvalidAttributeParametersValueType = 19,

        /// <summary>
        /// An invalid RestrictionUsage value was entered.  The attribute parameter must be an interger from 0 - 4.
        /// </summary>
        InvalidAttributeParametersRestrictionUsageValue = 20,

        /// <summary>
        /// A neutral RestrictionUsage value was entered.  The attribute parameter value must not be 1.
        /// </summary>
        NeutralAttributeParametersRestrictionUsageValue = 21,
      
        /// <summary>
        /// A route traversed soft-restricted network elements.
        /// </summary>
        TraversedSoftRestrictedElements = 22,

        /// <summary>
        /// A hierarchy attribute was required but not specified on the network.
        /// </summary>
        NetworkHasNoHierarchyAttribute = 23,

        /// <summary>
        /// Unable to find a route between stops.
        /// </summary>
        NoPathFoundBetweenStops = 24,

        /// <summary>
        /// The network analysis input features had an undefined spatial reference.
        /// </summary>
        UndefinedInputSpatialReference = 25,

        /// <summary>
        /// The network analysis output feature had an undefined spatial reference.
        /// </summary>
        UndefinedOutputSpatialReference = 26,

        /// <summary>
        /// An invalid directions style was requested.
        /// </summary>
        InvalidDirectionsStyle = 27,

        /// <summary>
        /// An invalid directions language was requested.
        /// </summary>
        InvalidDirectionsLanguage = 28,

        /// <summary>
        /// Either the travel time attribute was not present in the RouteParameters returned impedance, or the returned impedance attribute value was not present in the RouteParameters travel time attribute.
        /// </summary>
        DirectionsTimeAndImpedanceAttributeMismatch = 29,

        /// <summary>
        /// An invalid road class attribute was requested.
        /// </summary>
        InvalidDirectionsRoadClassAttribute = 30,

        /// <summary>
        /// A network analysis stop was unreachable.
        /// </summary>
        StopIsUnreachable = 31,

        /// <summary>
        /// A stop has a time window that starts before the UNIX epoch.
        /// </summary>
        StopTimeWindowStartsBeforeUnixEpoch = 32,

        /// <summary>
        /// A stop has a time window that ends before the start of the time window.
        /// </summary>
        StopTimeWindowIsInverted = 33,

        /// <summary>
        /// Walking mode route too large to be solved. Consider using a more restrictive search.
        /// </summary>
        WalkingModeRouteTooLarge = 34,

        /// <summary>
        /// Stop has null geometry and no spatial filter was provided. Spatial filter required to locate stop.
        /// </summary>
        StopHasNullGeometry = 35,

        /// <summary>
        /// The geometry of a PointBarrier was null, therefore an error occurred.
        /// </summary>
        PointBarrierHasNullGeometry = 36,

        /// <summary>
        /// The geometry of a PolylineBarrier was null, therefore an error occurred.
        /// </summary>
        PolylineBarrierHasNullGeometry = 37,

        /// <summary>
        /// The geometry of a PolygonBarrier was null, therefore an error occurred.
        /// </summary>
        PolygonBarrierHasNullGeometry = 38,

        /// <summary>
        /// The input where clause is not supported. Joins and sub-queries are not supported.
        /// </summary>
        UnsupportedSearchWhereClause = 39,

        /// <summary>
        /// Stop has invalid AddedCost value.
        /// </summary>
        StopHasInvalidAddedCost = 40,

        /// <summary>
        /// The input facilities could not be located.
        /// </summary>
        InsufficientNumberOfFacilities = 41,

        /// <summary>
        /// One or more of the facilities have null geometry. Null geometry facilities cannot be located.
        /// </summary>
        FacilityHasNullGeometry = 42,

        /// <summary>
        /// One more more of the facilities have an invalid cost attribute.
        /// </summary>
        FacilityHasInvalidAddedCostAttributeName = 43,

        /// <summary>
        /// One or more facilities has a negative cost attribute.
        /// </summary>
        FacilityHasNegativeAddedCostAttribute = 44,

        /// <summary>
        /// One or more facility impedance cutoffs are negative (and impedance is not time based).
        /// </summary>
        FacilityHasInvalidImpedanceCutoff = 45,

        /// <summary>
        /// The input incidents could not be located.
        /// </summary>
        InsufficientNumberOfIncidents = 46,

        /// <summary>
        /// One or more of the incidents have null geometry. Null geometry facilities cannot be located.
        /// </summary>
        IncidentHasNullGeometry = 47,

        /// <summary>
        /// One more more of the incidents have an invalid cost attribute.
        /// </summary>
        IncidentHasInvalidAddedCostAttributeName = 48,

        /// <summary>
        /// One or more incidents has a negative cost attribute.
        /// </summary>
        IncidentHasNegativeAddedCostAttribute = 49,

        /// <summary>
        /// The target facility count is less than 1. To find all facilities and traverse all paths, please set the target facility count explicitly to Int32.MaxValue.
        /// </summary>
        InvalidTargetFacilityCount = 50,

        /// <summary>
        /// One or more incident impedance cutoffs are negative (and impedance is not time based).
        /// </summary>
        IncidentHasInvalidImpedanceCutoff = 51,

        /// <summary>
        /// Start time of closest facility analysis was specified as time_now but is before the UNIX epoch.
        /// </summary>
        StartTimeIsBeforeUnixEpoch = 52,

        /// <summary>
        /// The facility default impedance cutoff is negative (and impedance is not time based).
        /// </summary>
        InvalidDefaultImpedanceCutoff = 53,

        /// <summary>
        /// The target facility count is less than 1.  To find all facilities and traverse all paths, please use set the default target facility count explicitly to Int32.MaxValue.
        /// </summary>
        InvalidDefaultTargetFacilityCount = 54,

        /// <summary>
        /// An invalid service area polygon buffer distance was specified. This must either be unspecified, or > 0.0.
        /// </summary>
        InvalidPolygonBufferDistance = 55,

        /// <summary>
        /// The solve operation returned no polylines as they were not selected as return geometry.
        /// </summary>
        PolylinesCannotBeReturned = 56,

        /// <summary>
        /// Time windows and start time of day is supported only when time is used as impedance
        /// </summary>
        TimeWindowsWithNonTimeImpedance = 57,

        /// <summary>
        /// The service is not configured to accurately calculate arrival or departure time shifts. As a result, violationTime property was excluded from output. Please provide travel_mode of type Esri_Timeawre and re-run the analysis.
        /// </summary>
        ServiceCannotProperlyCalculateTimeShift = 58,

        /// <summary>
        /// Input travel mode applies different restrictions when servicing route stops than when traversing the route. This might have resulted in an unexpected behavior.
        /// </summary>
        TravelModeHasBeenSetToDefault = 59,

        /// <summary>
        /// To honor HistoricalTrafficConstraints, travel start date was modified to fall on specific day of week
        /// </summary>
        TimeWindowStartDateWasChanged = 60,

        /// <summary>
        /// Unsupported stop type( route location type is invalid, for ex, route service does not support polygon as a stop)
        /// </summary>
        UnsupportedStopType = 61,

        /// <summary>
        /// Route started or ended on a waypoint. Arrival/Departure Time, Arrival/Departure Time Offset, and WaitTime of that waypoint returned as null in Directions
        /// </summary>
        RouteStartsOrEndsOnWaypoint = 62,

        /// <summary>
        /// Input travel mode has applications for both route and sequence analysis. Input travel mode cannot ignore orders of stops and can't repeatedly visit a stop.
        /// </summary>
        WaypointsAndRestBreaksForbiddenReordering = 63,

        /// <summary>
        /// Time windows on a waypoint are not considered as a service requirement. But it still applies in Travel Time calculation.
        /// </summary>
        WaypointHasTimeWindows = 65,

        /// <summary>
        /// Added cost attribute on a waypoint is meaningless and will not be used when travelling.
        /// </summary>
        WaypointHasAddedCostAttribute = 66,

        /// <summary>
        /// An invalid curb approach was provided for stop.
        /// </summary>
        StopHasInvalidCurbApproach = 67,

        /// <summary>
        /// An invalid curb approach was provided for point barrier.
        /// </summary>
        PointBarrierHasInvalidCurbApproach = 68,

        /// <summary>
        /// An invalid curb approach was provided for facility.
        /// </summary>
        FacilityHasInvalidCurbApproach = 69,

        /// <summary>
        /// An invalid curb approach was provided for incident.
        /// </summary>
        IncidentHasInvalidCurbApproach = 70
    }
}
