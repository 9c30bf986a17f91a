/*
 * Declares int-backed enums, every member with an explicit value, so the numbers stay fixed
 * however members are reordered or added. Those numbers are what a cast to or from int yields, so
 * changing one changes what an existing int maps to. Several enums reserve Unknown = -1 outside
 * their 0-based range. Others start at 1, so their default value, which is 0, names no member.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreSortOrder
    {
        Ascending = 0,
        Descending = 1,
    }

    internal enum CoreSpaceEffect
    {
        Stars = 0,
        Transparent = 1,
    }

    /// <summary>
    /// Unknown sits at -1 so the real relationships keep their 0-based values. Relate is 0 and is
    /// therefore what a fresh variable holds, not Unknown.
    /// </summary>
    internal enum CoreSpatialRelationship
    {
        Unknown = -1,
        Relate = 0,
        Equals = 1,
        Disjoint = 2,
        Intersects = 3,
        Touches = 4,
        Crosses = 5,
        Within = 6,
        Contains = 7,
        Overlaps = 8,
        EnvelopeIntersects = 9,
        IndexIntersects = 10,
    }

    internal enum CoreStartTimeUsage
    {
        DepartureTime = 0,
        ArrivalTime = 1,
    }

    /// <summary>
    /// Members are numbered alphabetically, so the numbers carry no meaning beyond identity: Count
    /// (1) sits between Average (0) and Maximum (2).
    /// </summary>
    internal enum CoreStatisticType
    {
        Average = 0,
        Count = 1,
        Maximum = 2,
        Minimum = 3,
        StandardDeviation = 4,
        Sum = 5,
        Variance = 6,
    }

    internal enum CoreStopType
    {
        Stop = 0,
        Waypoint = 1,
        RestBreak = 2,
    }

    internal enum CoreStretchParametersType
    {
        Unknown = -1,
        MinMaxStretchParameters = 0,
        StandardDeviationStretchParameters = 1,
        HistogramEqualizationStretchParameters = 2,
        PercentClipStretchParameters = 3,
    }

    internal enum CoreStrokeSymbolLayerCapStyle
    {
        Butt = 0,
        Round = 1,
        Square = 2,
    }

    internal enum CoreStrokeSymbolLayerLineStyle3D
    {
        Tube = 0,
        Strip = 1,
    }

    internal enum CoreSublayerSourceType
    {
        Unknown = -1,
        MapSublayerSource = 0,
        TableQuerySublayerSource = 1,
        TableJoinSublayerSource = 2,
        TableSublayerSource = 3,
        RasterSublayerSource = 4,
    }

    internal enum CoreSurfacePlacement
    {
        DrapedBillboarded = 0,
        Absolute = 1,
        Relative = 2,
        RelativeToScene = 3,
        DrapedFlat = 4,
    }

    internal enum CoreSymbolAnchorPlacementMode
    {
        Relative = 0,
        Absolute = 1,
    }

    internal enum CoreSymbolAngleAlignment
    {
        Map = 0,
        Screen = 1,
    }

    internal enum CoreSymbolLayerType
    {
        Unknown = -1,
        SymbolLayer = 0,
        MarkerSymbolLayer = 1,
        VectorMarkerSymbolLayer = 2,
        StrokeSymbolLayer = 3,
        SolidStrokeSymbolLayer = 4,
        PictureMarkerSymbolLayer = 5,
        FillSymbolLayer = 6,
        SolidFillSymbolLayer = 7,
        PictureFillSymbolLayer = 8,
        HatchFillSymbolLayer = 9,
        MaterialFillSymbolLayer = 10,
    }

    internal enum CoreSymbolSizeUnits
    {
        /// <summary>
        /// DIPs is 0 and therefore the default unit.
        /// </summary>
        DIPs = 0,
        Meters = 1,
    }

    internal enum CoreSymbolStyleType
    {
        Unknown = -1,
        DictionarySymbolStyle = 0,
        SymbolStyle = 1,
    }

    /// <summary>
    /// UnsupportedSymbol (8) is a member of its own, separate from Unknown (-1), so a check for one
    /// does not catch the other.
    /// </summary>
    internal enum CoreSymbolType
    {
        Unknown = -1,
        SimpleFillSymbol = 0,
        SimpleLineSymbol = 1,
        SimpleMarkerSymbol = 2,
        PictureMarkerSymbol = 3,
        TextSymbol = 4,
        SimpleMarkerSceneSymbol = 5,
        ModelSceneSymbol = 6,
        DistanceCompositeSceneSymbol = 7,
        UnsupportedSymbol = 8,
        CompositeSymbol = 9,
        PictureFillSymbol = 10,
        MultilayerPointSymbol = 11,
        MultilayerPolylineSymbol = 12,
        MultilayerPolygonSymbol = 13,
        MultilayerMeshSymbol = 14,
    }

    /// <summary>
    /// Bidirectional is 3, which equals Download | Upload (1 | 2) numerically. The enum has no
    /// [Flags] attribute, but HasFlag(Download) still returns true for it because HasFlag only
    /// tests bits.
    /// </summary>
    internal enum CoreSyncDirection
    {
        None = 0,
        Download = 1,
        Upload = 2,
        Bidirectional = 3,
    }

    internal enum CoreSyncModel
    {
        None = 0,
        Geodatabase = 1,
        Layer = 2,
    }

    /// <summary>
    /// Completed is 0, so a default CoreTaskStatus reads as Completed rather than Unknown (-1).
    /// </summary>
    internal enum CoreTaskStatus
    {
        Unknown = -1,
        Completed = 0,
        Canceled = 1,
        NotComplete = 2,
    }

    internal enum CoreTextAntialiasingMode
    {
        None = 0,
        Normal = 1,
        Force = 2,
    }

    /// <summary>
    /// PNG is 0 and so the default; PNG8, PNG24 and PNG32 get their own values, 1 to 3.
    /// </summary>
    internal enum CoreTileImageFormat
    {
        Unknown = -1,
        PNG = 0,
        PNG8 = 1,
        PNG24 = 2,
        PNG32 = 3,
        JPG = 4,
        Mixed = 5,
        LERC = 6,
    }

    internal enum CoreTimeRelation
    {
        Unknown = -1,
        Overlaps = 0,
        AfterStartOverlapsEnd = 1,
        OverlapsStartWithinEnd = 2,
    }

    /// <summary>
    /// Values follow alphabetical order, not duration: Days is 1, Hours 3 and Months 6, so
    /// comparing the numbers does not compare lengths of time.
    /// </summary>
    internal enum CoreTimeUnit
    {
        Unknown = -1,
        Centuries = 0,
        Days = 1,
        Decades = 2,
        Hours = 3,
        Milliseconds = 4,
        Minutes = 5,
        Months = 6,
        Seconds = 7,
        Weeks = 8,
        Years = 9,
    }

    internal enum CoreTravelDirection
    {
        FromFacility = 0,
        ToFacility = 1,
    }

    internal enum CoreUSNGGridLabelUnit
    {
        KilometersMeters = 0,
        Meters = 1,
    }

    internal enum CoreUTMConversionMode
    {
        LatitudeBandIndicators = 0,
        NorthSouthIndicators = 1,
    }

    /// <summary>
    /// AllowedAtDeadEndsAndIntersections is 3, the bitwise OR of 1 and 2, though there is no
    /// [Flags] attribute. NotAllowed is 0 and the default.
    /// </summary>
    internal enum CoreUTurnPolicy
    {
        NotAllowed = 0,
        AllowedAtDeadEnds = 1,
        AllowedAtIntersections = 2,
        AllowedAtDeadEndsAndIntersections = 3,
    }

    internal enum CoreUnitSystem
    {
        Imperial = 0,
        Metric = 1,
    }

    internal enum CoreUnitType
    {
        Unknown = -1,
        LinearUnit = 0,
        AngularUnit = 1,
        AreaUnit = 2,
    }

    internal enum CoreUserInterfaceStyle
    {
        Unspecified = 0,
        Light = 1,
        Dark = 2,
    }

    /// <summary>
    /// None is 0 here and in CoreUtilityAssociationRole, so an unset value of either type reads as
    /// None.
    /// </summary>
    internal enum CoreUtilityAssociationDeletionSemantics
    {
        None = 0,
        Cascade = 1,
        Restricted = 2,
    }

    internal enum CoreUtilityAssociationRole
    {
        None = 0,
        Container = 1,
        Structure = 2,
    }

    /// <summary>
    /// Numbering starts at 1, so default(CoreUtilityAssociationType) is 0, which has no named
    /// member; ToString prints it as "0".
    /// </summary>
    internal enum CoreUtilityAssociationType
    {
        Connectivity = 1,
        Containment = 2,
        Attachment = 3,
        JunctionEdgeObjectConnectivityFromSide = 4,
        JunctionEdgeObjectConnectivityMidspan = 5,
        JunctionEdgeObjectConnectivityToSide = 6,
    }

    internal enum CoreUtilityAttributeComparisonOperator
    {
        Equal = 0,
        NotEqual = 1,
        GreaterThan = 2,
        GreaterThanEqual = 3,
        LessThan = 4,
        LessThanEqual = 5,
        IncludesTheValues = 6,
        DoesNotIncludeTheValues = 7,
        IncludesAny = 8,
        DoesNotIncludeAny = 9,
    }

    internal enum CoreUtilityCategoryComparisonOperator
    {
        Exists = 0,
        DoesNotExist = 1,
    }

    /// <summary>
    /// One is 1 and Many is 2, so 0 has no name here either.
    /// </summary>
    internal enum CoreUtilityMinimumStartingLocations
    {
        One = 1,
        Many = 2,
    }

    /// <summary>
    /// NotApplicable is 0, so an unset result reads as not applicable rather than as either
    /// outcome.
    /// </summary>
    internal enum CoreUtilityNearestNeighborResult
    {
        NotApplicable = 0,
        AllRequestedNeighborsFound = 1,
        FewerNeighborsFound = 2,
    }

    internal enum CoreUtilityNetworkAttributeDataType
    {
        Integer = 0,
        Float = 1,
        Double = 2,
        Boolean = 3,
    }

    internal enum CoreUtilityNetworkSourceType
    {
        Junction = 0,
        Edge = 1,
    }

    internal enum CoreUtilityNetworkSourceUsageType
    {
        Device = 0,
        Junction = 1,
        Line = 2,
        Assembly = 3,
        SubnetLine = 4,
        StructureJunction = 5,
        StructureLine = 6,
        StructureBoundary = 7,
        JunctionObject = 8,
        EdgeObject = 9,
        StructureJunctionObject = 10,
        StructureEdgeObject = 11,
    }

    internal enum CoreUtilityNetworkSyncMode
    {
        None = 0,
        SyncSystemTables = 1,
        SyncSystemAndTopologyTables = 2,
    }

    internal enum CoreUtilityPropagatorFunctionType
    {
        BitwiseAnd = 1,
        Max = 2,
        Min = 3,
    }

    internal enum CoreUtilityRuleType
    {
        JunctionJunctionConnectivity = 1,
        Containment = 2,
        Attachment = 3,
        JunctionEdgeConnectivity = 4,
        EdgeJunctionEdgeConnectivity = 5,
    }

    internal enum CoreUtilitySubnetworkControllerType
    {
        None = 0,
        Source = 1,
        Sink = 2,
    }

    internal enum CoreUtilityTerminalDirectionality
    {
        Unidirectional = 1,
        Bidirectional = 2,
    }

    internal enum CoreUtilityTierTopologyType
    {
        Radial = 1,
        Mesh = 2,
    }

    internal enum CoreUtilityTierType
    {
        Hierarchical = 1,
        Partitioned = 2,
    }

    internal enum CoreUtilityTraceConditionType
    {
        UtilityNetworkAttributeComparison = 0,
        UtilityCategoryComparison = 1,
        UtilityTraceAndCondition = 2,
        UtilityTraceOrCondition = 3,
    }

    /// <summary>
    /// Max and Min are 4 and 5 here but 2 and 3 in CoreUtilityPropagatorFunctionType, so casting a
    /// value from one of these enums to the other changes its meaning.
    /// </summary>
    internal enum CoreUtilityTraceFunctionType
    {
        Add = 1,
        Average = 2,
        Count = 3,
        Max = 4,
        Min = 5,
        Subtract = 6,
    }

    internal enum CoreUtilityTraceResultObjectType
    {
        UtilityElementTraceResult = 0,
        UtilityFunctionTraceResult = 1,
        UtilityGeometryTraceResult = 2,
    }

    /// <summary>
    /// Uses the same 0-to-2 order as CoreUtilityTraceResultObjectType (elements, function results,
    /// geometry), so the ints line up. The two are still distinct types and need an explicit cast.
    /// </summary>
    internal enum CoreUtilityTraceResultType
    {
        Elements = 0,
        FunctionOutputs = 1,
        Geometry = 2,
    }

    internal enum CoreUtilityTraceType
    {
        Connected = 0,
        Subnetwork = 1,
        Upstream = 2,
        Downstream = 3,
        Isolation = 4,
        Loops = 5,
        ShortestPath = 6,
    }

    internal enum CoreUtilityTraversabilityScope
    {
        JunctionsAndEdges = 0,
        Junctions = 1,
        Edges = 2,
    }

    internal enum CoreVersionAccess
    {
        Public = 0,
        Protected = 1,
        Private = 2,
    }

    internal enum CoreVerticalAlignment
    {
        Baseline = 0,
        Bottom = 1,
        Middle = 2,
        Top = 3,
    }

    internal enum CoreViewpointType
    {
        /// <summary>
        /// The attribute gives only a message, so referencing this member produces a compile-time
        /// warning, not an error; -1 stays defined for casts.
        /// </summary>
        [System.ObsoleteAttribute("100.12.0 The ref@Viewpoint.viewpointType is always known. When a ref@Viewpoint is unavailable, null is returned.")]
        Unknown = -1,
        CenterAndScale = 0,
        BoundingGeometry = 1,
    }

    internal enum CoreVoiceGuidanceType
    {
        ApproachingManeuver = 0,
        AtManeuver = 1,
        ApproachingDestination = 2,
    }

    /// <summary>
    /// Values mirror the digits in the names, from V110 = 110 to V130 = 130, so there is no 0
    /// member and default(CoreWMSVersion) is unnamed.
    /// </summary>
    internal enum CoreWMSVersion
    {
        V110 = 110,
        V111 = 111,
        V130 = 130,
    }

    /// <summary>
    /// EnabledWhenSupported is 0, so it is what an unset field of this type holds.
    /// </summary>
    internal enum CoreWrapAroundMode
    {
        EnabledWhenSupported = 0,
        Disabled = 1,
    }
}
