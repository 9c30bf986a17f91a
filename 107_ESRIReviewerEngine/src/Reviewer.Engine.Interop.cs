#pragma warning disable 1591

namespace ESRI.Reviewer.Engine
{
    using global::System;
    using global::System.Runtime.InteropServices;

    
    /// <summary>
    /// Coordinate units used for annotation label.
    /// </summary>
    [Guid("46ABBA7F-BF70-4E7F-B3C4-2DBA7FB4E363")]
    public enum esriGMAnnoFormatType
    {
        /// <summary>
        /// Annotation formats run from 0 to 21 with no gaps. The values cross COM as plain
        /// integers, so add new formats at the end rather than renumbering.
        /// </summary>
        esriGMAFT1K = 0,
        esriGMAFT10K = 1,
        esriGMAFTFull = 2,
        esriGMAFTDelimited = 3,
        esriGMAFTMGRS = 4,
        esriGMAFTDD = 5,
        esriGMAFTDMS = 6,
        esriGMAFTLetters = 7,
        esriGMAFTNumbers = 8,
        esriGMAFTCoordSys = 9,
        esriGMAFTProjection = 10,
        esriGMAFTDatum = 11,
        esriGMAFTSpheroid = 12,
        esriGMAFTUnits = 13,
        esriGMAFTMGRSCustomPrecision = 14,
        esriGMAFTGeoRef = 15,
        esriGMAFTSingleDigits = 16,
        esriGMAFTDDM = 17,
        esriGMAFTDG_DMS = 18,
        esriGMAFTDirections = 19,
        esriGMAFT100 = 20,
        esriGMAFTLength = 21,
    }
    
    /// <summary>
    /// X or Y only annotation.
    /// </summary>
    [Guid("732C2AF5-4AAA-43B1-9F94-5072EF2FC2FC")]
    public enum esriGMAnnotateXY
    {
        /// <summary>
        /// X is 0, so default(esriGMAnnotateXY) and any field that was never set read as X.
        /// </summary>
        esriGMAnnotateX = 0,
        esriGMAnnotateY = 1,
    }

    /// <summary>
    /// Type of default coordinate system to derive.
    /// </summary>
    [Guid("38BA60AD-23CE-49F0-8B51-0C4F02965766")]
    public enum esriGMCoordinateSystemMethod
    {
        /// <summary>
        /// Use the base coordinate system value.
        /// </summary>
        esriGMCSMUseBaseValue = 0,
        
        /// <summary>
        /// Calculate a UTM from the mask center. 
        /// Use parameters to define the UTM zone.
        /// </summary>
        esriGMCSMCalculateUTM = 1,
        
        /// <summary>
        /// Calculate a UTM-like projection from the mask center.
        /// </summary>
        esriGMCSMCalculateParams = 2,
        
        /// <summary>
        /// Derive the coordinate system from envrionment at map load (runtime).
        /// </summary>
        esriGMCSMUseEnvironment = 3,
        
        /// <summary>
        /// Create Tick Segment Sequences join on Zone and its corresponding neatlines.
        /// Ticks are placed on the main segment, and the neatlines differ on each segment.
        /// </summary>
        esriGMCSMUseCoordinateSystemZones = 4,
        
        /// <summary>
        /// Calculate the nearest UTM zone from the mask center. Use this over esriGMCSMUseBaseValue when too many or too few segments are created as a result of the projection.
        /// </summary>
        esriGMCSMCalculateNearestUTM = 5,
    }
    
    /// <summary>
    /// Primary or Ancillary grid types.
    /// </summary>
    [Guid("A1B1CD61-7DA6-481D-A61C-EC3167CF86CE")]
    public enum esriGMCoordinateSystemType
    {
        /// <summary>
        /// Primary grid information.
        /// </summary>
        esriGMCSTPrimary = 0,
        
        /// <summary>
        /// Ancillary grid information, or grids that overlay the Primary grid.
        /// </summary>
        esriGMCSTAncillary = 1,
    }
    
    /// <summary>
    /// Map Distance type.
    /// </summary>
    [Guid("62FD937E-86E9-4F67-9376-8FE510765019")]
    public enum esriGMDistanceType
    {
        /// <summary>
        /// None is 0, so an unset field reads as None. Percentage uses -9999, which lies outside
        /// the positive range of the other members, so it cannot collide with them. The remaining
        /// values are sparse and must be kept exactly as written, because callers across COM see
        /// only the integer.
        /// </summary>
        esriGMDTNone = 0,
        esriGMDTPercentage = -9999,
        esriGMDTInch = 1,
        esriGMDTMillimeter = 7,
        esriGMDTCentimeter = 8,
        esriGMDTMeter = 9001,
        esriGMDTFoot = 9002,
        esriGMDTSurveyFoot = 9003,
        esriGMDTNauticalMile = 9030,
        esriGMDTKilometer = 9036,
        /// <summary>
        /// Kilometer (9036) is listed before SurveyMile (9035). Source order has no effect; only
        /// the assigned values count, so keep them when reordering lines.
        /// </summary>
        esriGMDTSurveyMile = 9035,
        esriGMDTSearsYard = 9040,
        esriGMDTDegree = 9102,
        esriGMDTArcMinute = 9103,
        esriGMDTArcSecond = 9104,
    }
    
    /// <summary>
    /// Specifies whether end point geometry is assigned from the upstream or downstream grid feature.
    /// </summary>
    [Guid("8A957E7A-7DF6-4CA9-B7C9-CAF6BCD1F577")]
    public enum esriGMEndPointPosition
    {
        /// <summary>
        /// End points are created at the from point of grid features.
        /// </summary>
        esriGMEPPFromPoint = 1,
        
        /// <summary>
        /// End points are created at the to point of grid features.
        /// </summary>
        esriGMEPPToPoint = 2,
        
        /// <summary>
        /// End points are created at both the from and to points of grid features.
        /// </summary>
        esriGMEPPBoth = 3,
    }
    
    /// <summary>
    /// End Point Selection strategies.
    /// </summary>
    [Guid("ECD74647-B77F-4AF3-B8BE-3B7D5289EFF2")]
    public enum esriGMEndPointSelection
    {
        /// <summary>
        /// A single end point is created as a label point on the first line segment in the sequence. The label point is offset from the origin using the grid feature orientation.
        /// </summary>
        esriGMEPSFirst = 1,
        
        /// <summary>
        /// A single end point is created as a label point on the last line segment in the sequence. The label point is offset from the origin using the grid feature orientation.
        /// </summary>
        esriGMEPSLast = 2,
        
        /// <summary>
        /// End points are created for all grid features with both the first and last ends located at each origin.
        /// </summary>
        esriGMEPSEnds = 3,
        
        /// <summary>
        /// End point is positioned on each segment, except for the ends of sequences (line arrays). 
        /// The end point is not a label point.
        /// </summary>
        esriGMEPSInterior = 4,
        
        /// <summary>
        /// All end points is positioned on each segment including ends of sequences(line arrays).
        /// The end point is not a label point.
        /// </summary>
        esriGMEPSAll = 7,
    }

    /// <summary>
    /// Feature class type.
    /// </summary>
    [Guid("5FA710D9-848C-4644-AEC2-0744283D481C")]
    public enum esriGMFeatureClassType
    {
        /// <summary>
        /// Feature class types run from 0 to 8 with no gaps. Grid is 0, so an unset value reads as
        /// Grid.
        /// </summary>
        esriGMFCTGrid = 0,
        esriGMFCTMask = 1,
        esriGMFCTSegments = 2,
        esriGMFCTGridlines = 3,
        esriGMFCTTicks = 4,
        esriGMFCTPoints = 5,
        esriGMFCTEndpoints = 6,
        esriGMFCTAnnotation = 7,
        esriGMFCTClipNeatline = 8,
    }
    
    /// <summary>
    /// Grid segment interval types.
    /// </summary>
    [Guid("9BAD8B7A-738F-4395-85CC-93260ABCEDA1")]
    public enum esriGMIntervalType
    {
        /// <summary>
        /// The grid is generated along the Area of Interest (AOI) boundary. 
        /// This means that grid features are generated along all the boundaries of the polygon, regardless of shape and segment.
        /// </summary>
        esriGMITAlongAOO = 0,
        
        /// <summary>
        /// The grid is generated using a user-defined interval along each segment.
        /// </summary>
        esriGMITAlongSegment = 1,
    }
    
    /// <summary>
    /// Source AOI type.
    /// </summary>
    [Guid("CD806031-820E-427E-B848-496975444592")]
    public enum esriGMMaskType
    {
        /// <summary>
        /// AutoSize is 0 and is the value an unset field takes.
        /// </summary>
        esriGMMTAutoSize = 0,
        esriGMMTManuallySize = 1,
    }
    
    /// <summary>
    /// Specify the severity of the log message.
    /// </summary>
    [Guid("6B59F36E-2ED9-46AB-AF0E-4F1F52A8C61A")]
    public enum esriGMMessageSeverity
    {
        /// <summary>
        /// Values rise from Informative to Abort. Inserting a level between them would shift the
        /// integers of the later members for every COM caller.
        /// </summary>
        esriGMMSInformative = 0,
        esriGMMSWarning = 1,
        esriGMMSError = 2,
        esriGMMSAbort = 3,
    }
    
    /// <summary>
    /// Specifies how to densify the segments.
    /// </summary>
    [Guid("D3F7C452-75CE-429C-B764-94A482717924")]
    public enum esriGMNeatlineDensificationType
    {
        
        /// <summary>
        /// Segments are densified using the area of interest.
        /// </summary>
        esriGMNTDensificationSourceAOI = 0,
        
        /// <summary>
        /// Segments are densified using the primary coordinate system.
        /// </summary>
        esriGMNTDensificationPrimaryCS = 1,
    }
    
    /// <summary>
    /// Indicates how the neatline symbology is applied to the neatline segments.
    /// </summary>
    [Guid("8EC8A67C-95AB-4AB4-8A0D-D7359E0F301E")]
    public enum esriGMNeatlineSetting
    {
        /// <summary>
        /// AllSegmentsSame is 0 and is the value an unset field takes.
        /// </summary>
        esriGMNSAllSegmentsSame = 0,
        esriGMNSEachSegmentDifferent = 1,
    }
    
    /// <summary>
    /// Indicates whether the neatline segments should appear connected by the symbol simply touching
    /// when adjacent, or whether the symbols are expected to overlap when adjacent and provide corner treatment for connectivity.
    /// </summary>
    [Guid("AE69513D-FF24-4BE7-B6A5-40ED8B4C6561")]
    public enum esriGMNeatlineType
    {
        /// <summary>
        /// Connected is 0 and is the value an unset field takes.
        /// </summary>
        esriGMNTConnected = 0,
        esriGMNTUnconnected = 1,
    }
    
    /// <summary>
    /// A feature orientation.
    /// </summary>
    [Guid("9625DB52-740E-4D5C-9800-25B7EADEC45D")]
    public enum esriGMOrientation
    {
        /// <summary>
        /// Undefined is -9999 rather than 0, so default(esriGMOrientation) and a field that was
        /// never assigned read as NorthSouth, not Undefined. Code that needs "not set" has to
        /// assign Undefined explicitly.
        /// </summary>
        esriGMOUndefined = -9999,
        esriGMONorthSouth = 0,
        esriGMOEastWest = 1,
    }
    
    /// <summary>
    /// Specifies whether grid related feature types are perpendicular to the segment line or are in relation to true North.
    /// </summary>
    [Guid("6C314BE0-0F04-4F9D-A146-17BC49A2FC67")]
    public enum esriGMPerpendicularity
    {
        /// <summary>
        /// Grid-related features are perpendicular to a segment.
        /// </summary>
        esriGMPerpendicularToSegment = 0,
        
        /// <summary>
        /// Grid-related features are perpendicular to a segment but north-south features are rotated to the north azimuth in geographic space.
        /// </summary>
        esriGMPerpendicularToGeographic = 1,
        
        /// <summary>
        /// The grid is created with a specific angle.
        /// </summary>
        esriGMCustomAngle = 2,
    }
    
    /// <summary>
    /// Data frame scales the output in reference to the scale of the map.
    /// </summary>
    [Guid("DFA93644-2967-4CB9-BCF8-40BE5BE8EB9C")]
    public enum esriGMReferenceScaleType
    {
        /// <summary>
        /// The data frame is optimized at a fixed scale.
        /// </summary>
        esriGMRSTFixed = 0,
        
        /// <summary>
        /// The data frame is initially drawn using the map scale.
        /// </summary>
        esriGMRSTUseEnvironment = 1,
    }
    
    /// <summary>
    /// The Repetition Type for labeling.
    /// </summary>
    [Guid("74ED452D-2772-4BFE-86E3-772CD5BAFED3")]
    public enum esriGMRepetitionType
    {        
        /// <summary>
        /// Number of repetitions to end of extent.
        /// </summary>
        esriGMRTEndOfExtent = 0,
        
        /// <summary>
        /// Number of repetitions to a custom value.
        /// </summary>
        esriGMRTCustom = 1,
    }
    
    /// <summary>
    /// Orientation angle types for New Feature Classes.
    /// </summary>
    [Guid("45CD7623-15B8-4C00-AD4D-9954BFBE6510")]
    public enum esriGMRotationType
    {
        /// <summary>
        /// Uses a fixed orientation angle for all features in the output feature class.
        /// </summary>
        esriGMRTFixed = 0,
        
        /// <summary>
        /// Orientation angle is calculated for features using true North.
        /// </summary>
        esriGMRTCalcTrueNorth = 1,
        
        /// <summary>
        /// Orientation angle is pulled from the map at load time.
        /// </summary>
        esriGMRTUseEnvironment = 2,
    }

    /// <summary>
    /// Section origin.
    /// </summary>
    [Guid("13652809-CE55-455E-9CF1-18DEAAADAEDB")]
    public enum esriGMSectionOrigin
    {        
        /// <summary>
        /// Sections are drawn from a center point to the outer edges of the neatline.
        /// </summary>
        esriGMSOCenter = 0,
        
        /// <summary>
        /// Sections are drawn from the first point of the neatline in the direction of the final point.
        /// </summary>
        esriGMSOFromPoint = 1,
        
        /// <summary>
        /// Sections are drawn from the final point of the neatline in the direction of the first point.
        /// </summary>
        esriGMSOToPoint = 2,
    }

    /// <summary>
    /// Default type of segments to derive.
    /// </summary>
    [Guid("308FE859-C997-4B0C-86A7-718A9122BFD1")]
    public enum esriGMSegmentType
    {
        /// <summary>
        /// Uncalibrated is 0 and is the value an unset field takes.
        /// </summary>
        esriGMSegUncalibrated = 0,
        esriGMSegCalibrated = 1,
    }

    /// <summary>
    /// This GUID identifies the enum type to COM. Changing it breaks callers that were built
    /// against it.
    /// </summary>
    [Guid("1628A7C9-E376-402F-9260-97791706D649")]
    public enum esriGMSpatialReferenceType
    {
        /// <summary>
        /// Spatial reference types run from 0 to 5 with no gaps. Mask is 0 and is the value an
        /// unset field takes.
        /// </summary>
        esriGMSpatialReferenceMask = 0,
        esriGMSpatialReferenceFeatureDatasetGCS = 1,
        esriGMSpatialReferenceMaskDensification = 2,
        esriGMSpatialReferenceArcMap = 3,
        esriGMSpatialReferenceBoundary = 4,
        esriGMSpatialReferenceEndpoint = 5,
    }

    /// <summary>
    /// Start Location for Sequence Tick Segments.
    /// </summary>
    [Guid("2BAA7D03-B7C5-4EFC-B415-AE6848156A8D")]
    public enum esriGMStartType
    {
        /// <summary>
        /// Neatline is 0 and is the value an unset field takes.
        /// </summary>
        esriGMSTNeatline = 0,
        esriGMSTCoordinateSystem = 1,
    }
    
    /// <summary>
    /// Tick corner types.
    /// </summary>
    [Guid("B1FD0A1B-C2F1-40CD-AEC0-E70A166E5BE9")]
    public enum esriGMTickCornerType
    {
        /// <summary>
        /// Mitered is 0 and is the value an unset field takes.
        /// </summary>
        esriGMTCTMitered = 0,
        esriGMTCTSquare = 1,
        esriGMTCTSquareInward = 2,
    }
    
    /// <summary>
    /// Orientation angle of a tick mark.
    /// </summary>
    [Guid("44DDBFC2-9F6E-4AC5-ADD0-005185F308B4")]
    public enum esriGMTickDirection
    {        
        /// <summary>
        /// Tick mark is toward the outside of the neatline.
        /// </summary>
        esriGMTDOutward = 0,
        
        /// <summary>
        /// Tick mark is toward the inside of the neatline.
        /// </summary>
        esriGMTDInward = 1,
    }

    
    /// <summary>
    /// Type of tick to create.
    /// </summary>
    [Guid("518D4BB8-E341-4C5F-B3C6-3DC6E7070EDD")]
    public enum esriGMTickType
    {
        /// <summary>
        /// Creates ticks that do not adjust to the dataframe border.
        /// </summary>
        esriGMTTNoCorner = 0,
        
        /// <summary>
        /// Creates tick marks that adjust to the border of the dataframe.
        /// </summary>
        esriGMTTCorner = 1,
    }

    /// <summary>
    /// Zone selection rule. Only used when the Method is set to esriGMCSMUseCoordinateSystemZones.
    /// </summary>
    [Guid("31AA5FB4-EE56-4AD3-977F-CD9C5C6352D2")]
    public enum esriGMZoneSelectionRule
    {
        /// <summary>
        /// Select the zone so that the mask polygon maximizes the area within a zone.
        /// </summary>
        esriGMZSRLargestArea = 0,
        
        /// <summary>
        /// Selects the zone so that the mask polygon covers the smallest area within the zone.
        /// </summary>
        esriGMZSRSmallestArea = 1,
        
        /// <summary>
        /// Selects the zone so that the mask polygon is within the highest zone value in which a part of the polygon covers.
        /// </summary>
        esriGMZSRHighestZone = 2,
        
        /// <summary>
        /// Selects the zone so that the mask polygon is within the lowest zone value in which a part of the polygon covers.
        /// </summary>
        esriGMZSRLowestZone = 3,
        
        /// <summary>
        /// Zone is determined by placing the polygon into the zone according to its ordinal position in the collection of polygons.
        /// </summary>
        esriGMZSROrdinalMatch = 4,
    }

    /// <summary>
    /// Expression Type.
    /// </summary>
    [Guid("7BE5FD84-C679-4BC1-818D-4B22CF398381")]
    public enum pltsExpressionType
    {
        /// <summary>
        /// VBScript is 0 and is the value an unset field takes. The integers cross COM, so the
        /// mapping of each language to its value must stay fixed.
        /// </summary>
        pltsETVBScript = 0,
        pltsETJScript = 1,
        pltsETPython = 2,
        // The names the report expression code (104) uses for the same values.
        pltsVBScript = pltsETVBScript,
        pltsExpressionTypeJScript = pltsETJScript,
    }

    /// <summary>
    /// Reviewer quality check types.
    /// </summary>
    [Guid("4B916E7F-46CC-42EE-9637-5708E22374C0")]
    public enum revCheckType
    {
        /// <summary>
        /// Invalid geometry check.
        /// </summary>
        revCTInvalidGeometry = 0,
        
        /// <summary>
        /// Check geometry of one feature against another.
        /// </summary>
        revCTGeoOnGeo = 1,
        
        /// <summary>
        /// Check attribute values of one table against another.
        /// </summary>
        revCTTableToTable = 2,
        
        /// <summary>
        /// Check for duplicate geometries.
        /// </summary>
        revCTDuplicateGeometry = 3,
    }
    
    /// <summary>
    /// Reviewer FGDB and Check comparison operator.
    /// </summary>
    [Guid("5B3D6DE4-13D2-40CC-93C0-896450E1A55C")]
    public enum revComparisonOperator
    {
        /// <summary>
        /// Equals is 0, so an unset operator compares for equality. The six values are contiguous
        /// from 0 to 5.
        /// </summary>
        revCOEquals = 0,
        revCONotEqual = 1,
        revCOGreaterThanOrEqual = 2,
        revCOGreaterThan = 3,
        revCOLessThanOrEqual = 4,
        revCOLessThan = 5,
    }

    /// <summary>
    /// Coordinate system types. 
    /// </summary>
    [Guid("4CBA0137-D68E-4387-8D85-405473C17842")]
    public enum revCoordSysType
    {
        /// <summary>
        /// Geographic coordinate system. 
        /// </summary>
        revCSTGeographic = 0,
        
        /// <summary>
        /// Projected coordinate system. 
        /// </summary>
        revCSTProjected = 1,
        
        /// <summary>
        /// Unknown coordinate system type. 
        /// </summary>
        revCSTUnknown = 2,
        // Further names the engine library (104) uses.
        RevCoordSysTypeUserDefined,
    }
    
    /// <summary>
    /// Specifies the relative offset of a coordinate from its row and column.
    /// </summary>
    [Guid("E1EAEF5A-CE6B-4664-B260-B03B43B64243")]
    public enum revCoordinateType
    {
        /// <summary>
        /// Latitude; specifies the relative offset of a y-coordinate from its row and column.
        /// </summary>
        revCTLatitude = 0,
        
        /// <summary>
        /// Longitude; specifies the relative offset of an x-coordinate from its row and column.
        /// </summary>
        revCTLongitude = 1,
        // Further names the engine library (104) uses.
        revCoordinateTypeGeographic = revCTLatitude,
        revCoordinateTypeLatitude = revCTLatitude,
        revCoordinateTypeLongitude = revCTLongitude,
        // Further names the desktop add-in (123) uses.
        X = revCTLongitude,
        Y = revCTLatitude,
    }
    
    /// <summary>
    /// Reviewer folder resource filter types.
    /// </summary>
    [Guid("6EB746FF-77A1-4776-BFD6-529A871E4131")]
    public enum revFolderResourceFilter
    {
        /// <summary>
        /// All files.
        /// </summary>
        revAllFilesFilter = 0,
        
        /// <summary>
        /// Reviewer XML (.xml) files.
        /// </summary>
        revXMLFilesFilter = 1,
    }
    
    /// <summary>
    /// Geometry Dimension.
    /// </summary>
    [Guid("C0E28BE0-C373-4532-BC16-DB8F41B6F5F6")]
    public enum revGeometryDimension
    {
        /// <summary>
        /// None dimension.
        /// </summary>
        revGDNone = 0,
        
        /// <summary>
        /// Point dimension.
        /// </summary>
        revGDPoint = 1,
        
        /// <summary>
        /// Line dimension.
        /// </summary>
        revGDLine = 2,
        
        /// <summary>
        /// Polygon dimension.
        /// </summary>
        revGDPoly = 4,
    }
    
    /// <summary>
    /// Reviewer Workspace CheckRun type.
    /// </summary>
    [Guid("5D6C7176-2972-485D-A110-78D70D4C1C96")]
    public enum reviewerCheckRunType
    {
        /// <summary>
        /// IndividualCheckRun is 0 and is the value an unset field takes.
        /// </summary>
        reviewerCRTIndividualCheckRun = 0,
        reviewerCRTBatchJobRun = 1,
        reviewerCRTServiceJobRun = 2,
        // Further names the desktop add-in (123) uses.
        ValidationTypeCheckProp,
    }
    
    /// <summary>
    /// Reviewer Workspace CheckType.
    /// </summary>
    [Guid("AAEABBE5-718D-4D90-9953-D5BCF0658A3E")]
    public enum reviewerCheckType
    {
        /// <summary>
        /// Point with Point Relationship Belongs To
        /// </summary>
        reviewerCTPointContainsPoint = 1,
        
        /// <summary>
        /// Point with Point Relationship Custom
        /// </summary>
        reviewerCTPointCustomPoint = 2,

        /// <summary>
        /// Point with Point Relationship Envelope Intersects
        /// </summary>
        reviewerCTPointEnvelopeIntersectsPoint = 3,

        /// <summary>
        /// Point with Point Relationship Intersects
        /// </summary>
        reviewerCTPointIntersectsPoint = 4,

        /// <summary>
        /// Point with Point Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPointEnvelopeIntersectsPointBuffer = 5,

        /// <summary>
        /// Point with Point Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPointIntersectsPointBuffer = 6,

        /// <summary>
        /// Point with Point Relationship Within
        /// </summary>
        reviewerCTPointWithinPoint = 7,

        /// <summary>
        /// Point with MultiPoint Relationship Custom
        /// </summary>
        reviewerCTPointCustomMultiPoint = 8,

        /// <summary>
        /// Point with MultiPoint Relationship Envelope Intersects
        /// </summary>
        reviewerCTPointEnvelopeIntersectMultiPoint = 9,

        /// <summary>
        /// Point with MultiPoint Relationship Intersects
        /// </summary>
        reviewerCTPointIntersectsMultiPoint = 10,

        /// <summary>
        /// Point with MultiPoint Relationship Envelope Intersects  Point Buffer
        /// </summary>
        reviewerCTPointEnvelopeIntersectMultiPointBuffer = 11,

        /// <summary>
        /// Point with MultiPoint Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPointIntersectsMultiPointBuffer = 12,

        /// <summary>
        /// Point with MultiPoint Relationship Touches
        /// </summary>
        reviewerCTPointTouchesMultiPoint = 13,

        /// <summary>
        /// Point with MultiPoint Relationship Within
        /// </summary>
        reviewerCTPointWithinMultiPoint = 14,

        /// <summary>
        /// Point with Polyline Relationship Custom
        /// </summary>
        reviewerCTPointCustomPolyline = 15,

        /// <summary>
        /// Point with Polyline Relationship Envelope Intersects
        /// </summary>
        reviewerCTPointEnvelopeIntersectPolyline = 16,

        /// <summary>
        /// Point with Polyline Relationship Intersects
        /// </summary>
        reviewerCTPointIntersectsPolyline = 17,

        /// <summary>
        /// Point with Polyline Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPointEnvelopeIntersectPolylineBuffer = 18,

        /// <summary>
        /// Point with Polyline Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPointIntersectsPolylineBuffer = 19,

        /// <summary>
        /// Point with Polyline Relationship Touches
        /// </summary>
        reviewerCTPointTouchesPolyline = 20,

        /// <summary>
        /// Point with Polyline Relationship Within
        /// </summary>
        reviewerCTPointWithinPolyline = 21,

        /// <summary>
        /// Point with Polygon Relationship Custom
        /// </summary>
        reviewerCTPointCustompolygon = 22,

        /// <summary>
        /// Point with Polygon Relationship Envelope Intersects
        /// </summary>
        reviewerCTPointEnvelopeIntersectpolygon = 23,

        /// <summary>
        /// Point with Polygon Relationship Intersects
        /// </summary>
        reviewerCTPointIntersectspolygon = 24,

        /// <summary>
        /// Point with Polygon Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPointEnvelopeIntersectpolygonBuffer = 25,

        /// <summary>
        /// Point with Polygon Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPointIntersectspolygonBuffer = 26,

        /// <summary>
        /// Point with Polygon Relationship Touches
        /// </summary>
        reviewerCTPointTouchespolygon = 27,

        /// <summary>
        /// Point with Polygon Relationship Within
        /// </summary>
        reviewerCTPointWithinpolygon = 28,

        /// <summary>
        /// MultiPoint with Point Relationship Belongs To
        /// </summary>
        reviewerCTMultiPointContainsPoint = 29,

        /// <summary>
        /// MultiPoint with Point Relationship Custom
        /// </summary>
        reviewerCTMultiPointCustomPoint = 30,

        /// <summary>
        /// MultiPoint with Point Relationship Envelope Intersects
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectsPoint = 31,

        /// <summary>
        /// MultiPoint with Point Relationship Intersects
        /// </summary>
        reviewerCTMultiPointIntersectsPoint = 32,

        /// <summary>
        /// MultiPoint with Point Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectsPointBuffer = 33,

        /// <summary>
        /// MultiPoint with Point Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointIntersectsPointBuffer = 34,

        /// <summary>
        /// MultiPoint with Point Relationship Touches
        /// </summary>
        reviewerCTMultiPointTouchesPoint = 35,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Belongs To
        /// </summary>
        reviewerCTMultiPointContainsMultiPoint = 36,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Custom
        /// </summary>
        reviewerCTMultiPointCustomMultiPoint = 37,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Envelope Intersects
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectMultiPoint = 38,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Intersects
        /// </summary>
        reviewerCTMultiPointIntersectsMultiPoint = 39,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectMultiPointBuffer = 40,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointIntersectsMultiPointBuffer = 41,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Overlaps
        /// </summary>
        reviewerCTMultiPointOverlapsMultiPoint = 42,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Touches
        /// </summary>
        reviewerCTMultiPointTouchesMultiPoint = 43,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Within
        /// </summary>
        reviewerCTMultiPointWithinMultiPoint = 44,

        /// <summary>
        /// MultiPoint with Polyline Relationship Crosses
        /// </summary>
        reviewerCTMultiPointCrossesPolyline = 45,

        /// <summary>
        /// MultiPoint with Polyline Relationship Custom
        /// </summary>
        reviewerCTMultiPointCustomPolyline = 46,

        /// <summary>
        /// MultiPoint with Polyline Relationship Envelope Intersects
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectPolyline = 47,

        /// <summary>
        /// MultiPoint with Polyline Relationship Intersects
        /// </summary>
        reviewerCTMultiPointIntersectsPolyline = 48,

        /// <summary>
        /// MultiPoint with Polyline Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectPolylineBuffer = 49,

        /// <summary>
        /// MultiPoint with Polyline Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointIntersectsPolylineBuffer = 50,

        /// <summary>
        /// MultiPoint with Polyline Relationship Touches
        /// </summary>
        reviewerCTMultiPointTouchesPolyline = 51,

        /// <summary>
        /// MultiPoint with Polyline Relationship Within
        /// </summary>
        reviewerCTMultiPointWithinPolyline = 52,

        /// <summary>
        /// MultiPoint with Polygon Relationship Crosses
        /// </summary>
        reviewerCTMultiPointCrossesPolygon = 53,

        /// <summary>
        /// MultiPoint with Polygon Relationship Custom
        /// </summary>
        reviewerCTMultiPointCustomPolygon = 54,

        /// <summary>
        /// MultiPoint with Polygon Relationship Envelope Intersects
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectPolygon = 55,

        /// <summary>
        /// MultiPoint with Polygon Relationship Intersects
        /// </summary>
        reviewerCTMultiPointIntersectsPolygon = 56,

        /// <summary>
        /// MultiPoint with Polygon Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectPolygonBuffer = 57,

        /// <summary>
        /// MultiPoint with Polygon Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointIntersectsPolygonBuffer = 58,

        /// <summary>
        /// MultiPoint with Polygon Relationship Touches
        /// </summary>
        reviewerCTMultiPointTouchesPolygon = 59,

        /// <summary>
        /// MultiPoint with Polygon Relationship Within
        /// </summary>
        reviewerCTMultiPointWithinPolygon = 60,

        /// <summary>
        /// Polyline with Point Relationship Belongs To
        /// </summary>
        reviewerCTPolylineContainsPoint = 61,

        /// <summary>
        /// Polyline with Point Relationship Custom
        /// </summary>
        reviewerCTPolylineCustomPoint = 62,

        /// <summary>
        /// Polyline with Point Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectsPoint = 63,

        /// <summary>
        /// Polyline with Point Relationship Intersects
        /// </summary>
        reviewerCTPolylineIntersectsPoint = 64,

        /// <summary>
        /// Polyline with Point Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectsPointBuffer = 65,

        /// <summary>
        /// Polyline with Point Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineIntersectsPointBuffer = 66,

        /// <summary>
        /// Polyline with Point Relationship Touches
        /// </summary>
        reviewerCTPolylineTouchesPoint = 67,

        /// <summary>
        /// Polyline with MultiPoint Relationship Belongs To
        /// </summary>
        reviewerCTPolylineContainsMultiPoint = 68,

        /// <summary>
        /// Polyline with MultiPoint Relationship Custom
        /// </summary>
        reviewerCTPolylineCustomMultiPoint = 69,

        /// <summary>
        /// Polyline with MultiPoint Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectMultiPoint = 70,

        /// <summary>
        /// Polyline with MultiPoint Relationship Intersects
        /// </summary>
        reviewerCTPolylineIntersectsMultiPoint = 71,

        /// <summary>
        /// Polyline with MultiPoint Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectMultiPointBuffer = 72,

        /// <summary>
        /// Polyline with MultiPoint Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineIntersectsMultiPointBuffer = 73,

        /// <summary>
        /// Polyline with MultiPoint Relationship Touches
        /// </summary>
        reviewerCTPolylineTouchesMultiPoint = 74,

        /// <summary>
        /// Polyline with Polyline Relationship Belongs To
        /// </summary>
        reviewerCTPolylineContainsPolyline = 75,

        /// <summary>
        /// Polyline with Polyline Relationship Crosses
        /// </summary>
        reviewerCTPolylineCrossesPolyline = 76,

        /// <summary>
        /// Polyline with Polyline Relationship Custom
        /// </summary>
        reviewerCTPolylineCustomPolyline = 77,

        /// <summary>
        /// Polyline with Polyline Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectPolyline = 78,

        /// <summary>
        /// Polyline with Polyline Relationship Intersects
        /// </summary>
        reviewerCTPolylineIntersectsPolyline = 79,

        /// <summary>
        /// Polyline with Polyline Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectPolylineBuffer = 80,

        /// <summary>
        /// Polyline with Polyline Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineIntersectsPolylineBuffer = 81,

        /// <summary>
        /// Polyline with Polyline Relationship Overlaps
        /// </summary>
        reviewerCTPolylineOverlapsPolyline = 82,

        /// <summary>
        /// Polyline with Polyline Relationship Touches
        /// </summary>
        reviewerCTPolylineTouchesPolyline = 83,

        /// <summary>
        /// Polyline with Polyline Relationship Within
        /// </summary>
        reviewerCTPolylineWithinPolyline = 84,

        /// <summary>
        /// Polyline with Polygon Relationship Crosses
        /// </summary>
        reviewerCTPolylineCrossesPolygon = 85,

        /// <summary>
        /// Polyline with Polygon Relationship Custom
        /// </summary>
        reviewerCTPolylineCustomPolygon = 86,

        /// <summary>
        /// Polyline with Polygon Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectPolygon = 87,

        /// <summary>
        /// Polyline with Polygon Relationship Intersects
        /// </summary>
        reviewerCTPolylineIntersectsPolygon = 88,

        /// <summary>
        /// Polyline with Polygon Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectPolygonBuffer = 89,

        /// <summary>
        /// Polyline with Polygon Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineIntersectsPolygonBuffer = 90,

        /// <summary>
        /// Polyline with Polygon Relationship Touches
        /// </summary>
        reviewerCTPolylineTouchesPolygon = 91,

        /// <summary>
        /// Polyline with Polygon Relationship Within
        /// </summary>
        reviewerCTPolylineWithinPolygon = 92,

        /// <summary>
        /// Polygon with Point Relationship Belongs To
        /// </summary>
        reviewerCTPolygonContainsPoint = 93,

        /// <summary>
        /// Polygon with Point Relationship Custom
        /// </summary>
        reviewerCTPolygonCustomPoint = 94,

        /// <summary>
        /// Polygon with Point Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPoint = 95,

        /// <summary>
        /// Polygon with Point Relationship Intersects
        /// </summary>
        reviewerCTPolygonIntersectPoint = 96,

        /// <summary>
        /// Polygon with Point Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPointBuffer = 97,

        /// <summary>
        /// Polygon with Point Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonIntersectPointBuffer = 98,

        /// <summary>
        /// Polygon with Point Relationship Touches
        /// </summary>
        reviewerCTPolygonTouchesPoint = 99,

        /// <summary>
        /// Polygon with MultiPoint Relationship Belongs To
        /// </summary>
        reviewerCTPolygonContainsMultiPoint = 100,

        /// <summary>
        /// Polygon with MultiPoint Relationship Custom
        /// </summary>
        reviewerCTPolygonCustomMultiPoint = 101,

        /// <summary>
        /// Polygon with MultiPoint Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectMultiPoint = 102,

        /// <summary>
        /// Polygon with MultiPoint Relationship Intersects
        /// </summary>
        reviewerCTPolygonIntersectsMultiPoint = 103,

        /// <summary>
        /// Polygon with MultiPoint Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectMultiPointBuffer = 104,

        /// <summary>
        /// Polygon with MultiPoint Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonIntersectsMultiPointBuffer = 105,

        /// <summary>
        /// Polygon with MultiPoint Relationship Touches
        /// </summary>
        reviewerCTPolygonTouchesMultiPoint = 106,

        /// <summary>
        /// Polygon with Polyline Relationship Belongs To
        /// </summary>
        reviewerCTPolygonContainsPolyline = 107,

        /// <summary>
        /// Polygon with Polyline Relationship Custom
        /// </summary>
        reviewerCTPolygonCustomPolyline = 108,

        /// <summary>
        /// Polygon with Polyline Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPolyline = 109,

        /// <summary>
        /// Polygon with Polyline Relationship Intersects
        /// </summary>
        reviewerCTPolygonIntersectsPolyline = 110,

        /// <summary>
        /// Polygon with Polyline Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPolylineBuffer = 111,

        /// <summary>
        /// Polygon with Polyline Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonIntersectsPolylineBuffer = 112,

        /// <summary>
        /// Polygon with Polyline Relationship Touches
        /// </summary>
        reviewerCTPolygonTouchesPolyline = 113,

        /// <summary>
        /// Polygon with Polygon Relationship Belongs To
        /// </summary>
        reviewerCTPolygonContainsPolygon = 114,

        /// <summary>
        /// Polygon with Polygon Relationship Custom
        /// </summary>
        reviewerCTPolygonCustomPolygon = 115,

        /// <summary>
        /// Polygon with Polygon Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPolygon = 116,

        /// <summary>
        /// Polygon with Polygon Relationship Intersects
        /// </summary>
        reviewerCTPolygonIntersectsPolygon = 117,

        /// <summary>
        /// Polygon with Polygon Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPolygonBuffer = 118,

        /// <summary>
        /// Polygon with Polygon Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonIntersectsPolygonBuffer = 119,

        /// <summary>
        /// Polygon with Polygon Relationship Overlaps
        /// </summary>
        reviewerCTPolygonOverlapsPolygon = 120,

        /// <summary>
        /// Polygon with Polygon Relationship Touches
        /// </summary>
        reviewerCTPolygonTouchesPolygon = 121,

        /// <summary>
        /// Polygon with Polygon Relationship Within
        /// </summary>
        reviewerCTPolygonWithinPolygon = 122,

        /// <summary>
        /// Extents Minimum Value 
        /// </summary>
        reviewerCTMinExtent = 123,

        /// <summary>
        /// Extents Minimum Value or Equal
        /// </summary>
        reviewerCTMinExtentEq = 124,

        /// <summary>
        /// Extents Maximum Value
        /// </summary>
        reviewerCTMaxExtent = 125,

        /// <summary>
        /// Extents Maximum Value or Equal
        /// </summary>
        reviewerCTMaxExtentEq = 126,

        /// <summary>
        /// Extents In Range between two values
        /// </summary>
        reviewerCTNotRangeExtent = 135,

        /// <summary>
        /// Extents In Range between or Equal between two values
        /// </summary>
        reviewerCTNotRangeExtentEq = 136,

        /// <summary>
        /// Extents Out Range between two values
        /// </summary>
        reviewerCTRangeExtent = 137,

        /// <summary>
        /// Extents Out Range between or Equal between two values
        /// </summary>
        reviewerCTRangeExtentEq = 138,

        /// <summary>
        /// Extents Equal a value
        /// </summary>
        reviewerCTEqualExtent = 139,

        /// <summary>
        /// Extents Not Equal a value
        /// </summary>
        reviewerCTNotEqualExtent = 140,

        /// <summary>
        /// Extents No Check
        /// </summary>
        reviewerCTNoCheckExtent = 141,

        /// <summary>
        /// Entire Geometry's Minimum Value
        /// </summary>
        reviewerCTMinFullGeometryLineLength = 142,

        /// <summary>
        /// Segment Geometry's Minimum Value
        /// </summary>
        reviewerCTMinSegmentLineLength = 143,

        /// <summary>
        /// Minimum Value for parts within Geometry
        /// </summary>
        reviewerCTMinPartsLineLength = 144,

        /// <summary>
        /// Entire Geometry's Minimum or Equal Value
        /// </summary>
        reviewerCTMinEqFullGeometryLineLength = 145,

        /// <summary>
        /// Segment Geometry's Minimum or Equal Value
        /// </summary>
        reviewerCTMinEqSegmentLineLength = 146,

        /// <summary>
        /// Minimum or Equal Value for parts within Geometry
        /// </summary>
        reviewerCTMinEqPartsLineLength = 147,

        /// <summary>
        /// Entire Geometry's Maximum Value
        /// </summary>
        reviewerCTMaxFullGeometryLineLength = 148,

        /// <summary>
        /// Segment Geometry's Maximum Value
        /// </summary>
        reviewerCTMaxSegmentLineLength = 149,

        /// <summary>
        /// Maximum Value for parts within Geometry
        /// </summary>
        reviewerCTMaxPartsLineLength = 150,

        /// <summary>
        /// Entire Geometry's Maximum or Equal Value
        /// </summary>
        reviewerCTMaxEqFullGeometryLineLength = 151,

        /// <summary>
        /// Segment Geometry's Maximum or Equal Value
        /// </summary>
        reviewerCTMaxEqSegmentLineLength = 152,

        /// <summary>
        /// Maximum or Equal Value for parts within Geometry
        /// </summary>
        reviewerCTMaxEqPartsLineLength = 153,

        /// <summary>
        /// Entire Geometry's value Not Equal to a value
        /// </summary>
        reviewerCTNotEqualFullGeometryLineLength = 154,

        /// <summary>
        /// Segment Geometry's value Not Equal to a value
        /// </summary>
        reviewerCTNotEqualSegmentLineLength = 155,

        /// <summary>
        /// Value for parts within Geometry Not Equal to a value
        /// </summary>
        reviewerCTNotEqualPartsLineLength = 156,

        /// <summary>
        /// Entire Geometry's value Equal a value
        /// </summary>
        reviewerCTEqualFullGeometryLineLength = 157,

        /// <summary>
        /// Segment Geometry's value Equal a value
        /// </summary>
        reviewerCTEqualSegmentLineLength = 158,

        /// <summary>
        /// Value for parts within Geometry Equal to a value
        /// </summary>
        reviewerCTEqualPartsLineLength = 159,

        /// <summary>
        /// Entire Geometry's value In Range between or Equal between two values
        /// </summary>
        reviewerCTInEqRangeFullGeometryLineLength = 160,

        /// <summary>
        /// Segment Geometry's value In Range between or Equal between two values
        /// </summary>
        reviewerCTInEqRangeSegmentGeometryLineLength = 161,

        /// <summary>
        /// Value for parts within Geometry In Range between or Equal between two values
        /// </summary>
        reviewerCTInEqRangePartLineLength = 162,

        /// <summary>
        /// Entire Geometry's value In Range between two values
        /// </summary>
        reviewerCTInRangeFullGeometryLineLength = 163,

        /// <summary>
        /// Segment Geometry's value In Range between two values
        /// </summary>
        reviewerCTInRangeSegmentGeometryLineLength = 164,

        /// <summary>
        /// Value for parts within Geometry In Range between two values
        /// </summary>
        reviewerCTInRangePartLineLength = 165,

        /// <summary>
        /// Entire Geometry's value Out of Range between or Equal between two values
        /// </summary>
        reviewerCTOutEqRangeFullGeometryLineLength = 166,

        /// <summary>
        /// Segment Geometry's value Out of Range between or Equal between two values
        /// </summary>
        reviewerCTOutEqRangeSegmentGeometryLineLength = 167,

        /// <summary>
        /// Value for parts within Geometry Out of Range between or Equal between two values
        /// </summary>
        reviewerCTOutEqRangePartLineLength = 168,

        /// <summary>
        /// Entire Geometry's value Out of Range between two values
        /// </summary>
        reviewerCTOutRangeFullGeometryLineLength = 169,

        /// <summary>
        /// Segment Geometry's value Out of Range between two values
        /// </summary>
        reviewerCTOutRangeSegmentGeometryLineLength = 170,

        /// <summary>
        /// Value for parts within Geometry Out of Range between two values
        /// </summary>
        reviewerCTOutRangePartLineLength = 171,

        /// <summary>
        /// Minimum Value of the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaMin = 172,

        /// <summary>
        /// Minimum or Equal Value for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaMinEq = 173,

        /// <summary>
        /// Maximum Value of the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaMax = 174,

        /// <summary>
        /// Maximum or Equal Value for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaMaxEq = 175,

        /// <summary>
        /// In Range between two values for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaInRange = 176,

        /// <summary>
        /// In Range between two values including equal for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaInRangeEq = 177,

        /// <summary>
        /// Out of Range between two values for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaOutRange = 178,

        /// <summary>
        /// Out of Range between two values including equal for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaOutRangeEq = 179,

        /// <summary>
        /// Equal to a value for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaEqual = 180,

        /// <summary>
        /// Not Equal to a value for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaNotEqual = 181,

        /// <summary>
        /// Minimum Value of the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaMin = 182,

        /// <summary>
        /// Minimum or Equal for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaMinEq = 183,

        /// <summary>
        /// Maximum Value for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaMax = 184,

        /// <summary>
        /// Maximum or Equal Value for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaMaxEq = 185,

        /// <summary>
        /// In Range between two values for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaInRange = 186,

        /// <summary>
        /// In Range between two values including equal for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaInRangeEq = 187,

        /// <summary>
        /// Out of Range between two values for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaOutRange = 188,

        /// <summary>
        /// Out of Range between two values including equal for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaOutRangeEq = 189,

        /// <summary>
        /// Equal to a value for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaEqual = 190,

        /// <summary>
        /// Not Equal to a value for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaNotEqual = 191,

        /// <summary>
        /// Minimum Value of each part surface area
        /// </summary>
        reviewerCTPartsAreaMin = 192,

        /// <summary>
        /// Minimum Value or Equal for the each part surface area
        /// </summary>
        reviewerCTPartsAreaMinEq = 193,

        /// <summary>
        /// Maximum Value for of each part surface area
        /// </summary>
        reviewerCTPartsAreaMax = 194,

        /// <summary>
        /// Maximum Value or Equal for of each part surface area
        /// </summary>
        reviewerCTPartsAreaMaxEq = 195,

        /// <summary>
        /// In Range between two values for of each part surface area
        /// </summary>
        reviewerCTPartsAreaInRange = 196,

        /// <summary>
        /// In Range between two values including equal for of each part surface area
        /// </summary>
        reviewerCTPartsAreaInRangeEq = 197,

        /// <summary>
        /// Out of Range between two values for of each part surface area
        /// </summary>
        reviewerCTPartsAreaOutRange = 198,

        /// <summary>
        /// Out of Range between two values including equal for of each part surface area
        /// </summary>
        reviewerCTPartsAreaOutRangeEq = 199,

        /// <summary>
        /// Equal to a value for of each part surface area
        /// </summary>
        reviewerCTPartsAreaEqual = 200,

        /// <summary>
        /// Not Equal to a value for of each part surface area
        /// </summary>
        reviewerCTPartsAreaNotEqual = 201,

        /// <summary>
        /// Minimum Value of the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerMin = 202,

        /// <summary>
        /// Minimum or Equal Value of the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerMinEq = 203,

        /// <summary>
        /// Maximum Value of the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerMax = 204,

        /// <summary>
        /// Maximum or Equal Value of the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerMaxEq = 205,

        /// <summary>
        /// In Range between two values for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerInRange = 206,

        /// <summary>
        /// In Range between two values including equal for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerInRangeEq = 207,

        /// <summary>
        /// Out of Range between two values for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerOutRange = 208,

        /// <summary>
        /// Out of Range between two values including equal for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerOutRangeEq = 209,

        /// <summary>
        /// Equal to a value for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerEqual = 210,

        /// <summary>
        /// Not Equal to a value for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerNotEqual = 211,

        /// <summary>
        /// Minimum Value of the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerMin = 212,

        /// <summary>
        /// Minimum or Equal Value of the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerMinEq = 213,

        /// <summary>
        /// Maximum Value of the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerMax = 214,

        /// <summary>
        /// Maximum or Equal Value of the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerMaxEq = 215,

        /// <summary>
        /// In Range between two values for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerInRange = 216,

        /// <summary>
        /// In Range between two values including equal for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerInRangeEq = 217,

        /// <summary>
        /// Out of Range between two values for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerOutRange = 218,

        /// <summary>
        /// Out of Range between two values including equal for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerOutRangeEq = 219,

        /// <summary>
        /// Equal to a value for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerEqual = 220,

        /// <summary>
        /// Not Equal to a value for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerNotEqual = 221,

        /// <summary>
        /// Minimum Value of the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerMin = 222,

        /// <summary>
        /// Minimum or Equal Value of the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerMinEq = 223,

        /// <summary>
        /// Maximum Value of the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerMax = 224,

        /// <summary>
        /// Maximum = Equal Value of the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerMaxEq = 225,

        /// <summary>
        /// In Range between two values for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerInRange = 226,

        /// <summary>
        /// In Range between two values including equal for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerInRangeEq = 227,

        /// <summary>
        /// Out of Range between two values for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerOutRange = 228,

        /// <summary>
        /// Out of Range between two values including equal for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerOutRangeEq = 229,

        /// <summary>
        /// Equal to a value for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerEqual = 230,

        /// <summary>
        /// Not Equal to a value for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerNotEqual = 231,

        /// <summary>
        /// Minimum Value of Segment Geometry's length
        /// </summary>
        reviewerCTSegPerMin = 232,

        /// <summary>
        /// Minimum Or Equal Value of Segment Geometry's length
        /// </summary>
        reviewerCTSegPerMinEq = 233,

        /// <summary>
        /// Maximum Value of Segment Geometry's length
        /// </summary>
        reviewerCTSegPerMax = 234,

        /// <summary>
        /// Maximum Or Equal Value of Segment Geometry's length
        /// </summary>
        reviewerCTSegPerMaxEq = 235,

        /// <summary>
        /// In Range between two values for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerInRange = 236,

        /// <summary>
        /// In Range between two values including equal for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerInRangeEq = 237,

        /// <summary>
        /// Out of Range between two values for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerOutRange = 238,

        /// <summary>
        /// Out of Range between two values including equal for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerOutRangeEq = 239,

        /// <summary>
        /// Equal to a value for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerEqual = 240,

        /// <summary>
        /// Not Equal to a value for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerNotEqual = 241,

        /// <summary>
        /// Minimum Z elevation Value
        /// </summary>         
        reviewerCTMinZ = 242,

        /// <summary>
        /// Minimum or Equal Z elevation Value
        /// </summary>         
        reviewerCTMinZEq = 243,

        /// <summary>
        /// Maximum Z elevation Value
        /// </summary>         
        reviewerCTMaxZ = 244,

        /// <summary>
        /// Maximum or Equal Z elevation Value
        /// </summary>         
        reviewerCTMaxZEq = 245,

        /// <summary>
        /// In Range between two values
        /// </summary>         
        reviewerCTNotRangeZ = 246,

        /// <summary>
        /// In Range between or Equal between two values
        /// </summary>         
        reviewerCTNotRangeZEq = 247,

        /// <summary>
        /// Out of Range between two values
        /// </summary>         
        reviewerCTRangeZ = 248,

        /// <summary>
        /// Out of Range between or Equal between two values
        /// </summary>         
        reviewerCTRangeZEq = 249,

        /// <summary>
        /// Z Elevation Equal to value
        /// </summary>         
        reviewerCTEqualZ = 250,

        /// <summary>
        /// Z Elevation Not Equal to value
        /// </summary>         
        reviewerCTNotEqualZ = 251,

        /// <summary>
        /// No Check for Z Elevation 
        /// </summary>         
        reviewerCTNoCheckZ = 252,

        /// <summary>
        /// Minimum Vertex Count 
        /// </summary>         
        reviewerCTMinVertexCount = 253,

        /// <summary>
        /// Minimum Vertex Or Equal Count
        /// </summary>         
        reviewerCTMinVertexCountEq = 254,

        /// <summary>
        /// Maximum Vertex Count
        /// </summary>         
        reviewerCTMaxVertexCount = 255,

        /// <summary>
        /// Maximum Or Equal Vertex Count
        /// </summary>         
        reviewerCTMaxVertexCountEq = 256,

        /// <summary>
        /// In Range Between Counts
        /// </summary>         
        reviewerCTNotRangeVertexCount = 257,

        /// <summary>
        /// In Range Between Or Equal Counts
        /// </summary>         
        reviewerCTNotRangeVertexCountEq = 258,

        /// <summary>
        /// Out of Range Between Counts
        /// </summary>         
        reviewerCTRangeVertexCount = 259,

        /// <summary>
        /// Out of Range Between Or Equal Counts
        /// </summary>         
        reviewerCTRangeVertexCountEq = 260,

        /// <summary>
        /// Equal Vertex Count
        /// </summary>         
        reviewerCTEqualVertexCount = 261,

        /// <summary>
        /// Not Equal Vertex Count
        /// </summary>         
        reviewerCTNotEqualVertexCount = 262,

        /// <summary>
        /// No Check Vertex Count
        /// </summary>         
        reviewerCTNoCheckVertexCount = 263,

        /// <summary>
        /// Minimum each geometry part counts
        /// </summary>
        reviewerCTMinPartCount = 264,

        /// <summary>
        /// Minimum or Equal each geometry part counts
        /// </summary>
        reviewerCTMinPartCountEq = 265,

        /// <summary>
        /// Maximum each geometry part counts
        /// </summary>
        reviewerCTMaxPartCount = 266,

        /// <summary>
        /// Maximum Or Equal each geometry part counts
        /// </summary>
        reviewerCTMaxPartCountEq = 267,

        /// <summary>
        /// In Range Between each geometry part counts
        /// </summary>
        reviewerCTNotRangePartCount = 268,

        /// <summary>
        /// In Range Between Or Equal each geometry part counts
        /// </summary>
        reviewerCTNotRangePartCountEq = 269,

        /// <summary>
        /// Out of Range Between each geometry part counts
        /// </summary>
        reviewerCTRangePartCount = 270,

        /// <summary>
        /// Out of Range Between Or Equal each geometry part counts
        /// </summary>
        reviewerCTRangePartCountEq = 271,

        /// <summary>
        /// Equal each geometry part count
        /// </summary>
        reviewerCTEqualPartCount = 272,

        /// <summary>
        /// Not Equal each geometry part count
        /// </summary>
        reviewerCTNotEqualPartCount = 273,

        /// <summary>
        /// No Check geometry part counts
        /// </summary>
        reviewerCTNoCheckPartCount = 274,

        /// <summary>
        /// Minimum each correspondent geometry intersection counts
        /// </summary>
        reviewerCTMinIntersectionCount = 275,

        /// <summary>
        /// Minimum Or Equal each correspondent geometry intersection counts
        /// </summary>
        reviewerCTMinIntersectionCountEq = 276,

        /// <summary>
        /// Maximum each correspondent geometry intersection counts
        /// </summary>
        reviewerCTMaxIntersectionCount = 277,

        /// <summary>
        /// Maximum Or Equal each correspondent geometry intersection counts
        /// </summary>
        reviewerCTMaxIntersectionCountEq = 278,

        /// <summary>
        /// In Range Between each correspondent geometry intersection counts
        /// </summary>
        reviewerCTNotRangeIntersectionCount = 279,

        /// <summary>
        /// In Range Between Or Equal each correspondent geometry intersection counts
        /// </summary>
        reviewerCTNotRangeIntersectionCountEq = 280,

        /// <summary>
        /// Out of Range Between each correspondent geometry intersection counts
        /// </summary>
        reviewerCTRangeIntersectionCount = 281,

        /// <summary>
        /// Out of Range Between Or Equal each correspondent geometry intersection counts
        /// </summary>
        reviewerCTRangeIntersectionCountEq = 282,

        /// <summary>
        /// Equal each correspondent geometry intersection count
        /// </summary>
        reviewerCTEqualIntersectionCount = 283,

        /// <summary>
        /// Not Equal each correspondent geometry intersection count
        /// </summary>
        reviewerCTNotEqualIntersectionCount = 284,

        /// <summary>
        /// No Check each correspondent geometry intersection counts
        /// </summary>
        reviewerCTNoCheckIntersectionCount = 285,

        /// <summary>
        /// Side File Attribute CNT Comparison
        /// </summary>
        reviewerCTCNTCheck = 286,

        /// <summary>
        /// SideFile Compare Operator and Expression
        /// </summary>
        reviewerCTAttributesCompare = 287,

        /// <summary>
        /// SideFile Comparing Same Value on FGDB to FGDB
        /// </summary>
        reviewerCTAttributesCompareAndAreSame = 288,

        /// <summary>
        /// Unique ID's per Feature comparison
        /// </summary>
        reviewerCTUniqueID = 289,

        /// <summary>
        /// Geometry on Geometry Stand alone check
        /// </summary>
        reviewerCTGeoOnGeo = 290,

        /// <summary>
        /// Unknown Check Type
        /// </summary>
        reviewerCTUnknown = 999,
        // Further names the engine library (104) uses.
        reviewerCTLineDensity_EqualTo,
        reviewerCTLineDensity_GreaterThan,
        reviewerCTLineDensity_GreaterThanOrEqual,
        reviewerCTLineDensity_InBetweenIncludingBounds,
        reviewerCTLineDensity_InBetweenNotIncludingBounds,
        reviewerCTLineDensity_LessThan,
        reviewerCTLineDensity_LessThanOrEqual,
        reviewerCTLineDensity_NotEqualTo,
        reviewerCTLineDensity_NotInBetweenIncludingBounds,
        reviewerCTLineDensity_NotInBetweenNotIncludingBounds,
        reviewerCTLineLength_EqualTo,
        reviewerCTLineLength_GreaterThan,
        reviewerCTLineLength_GreaterThanOrEqual,
        reviewerCTLineLength_InBetweenIncludingBounds,
        reviewerCTLineLength_InBetweenNotIncludingBounds,
        reviewerCTLineLength_LessThan,
        reviewerCTLineLength_LessThanOrEqual,
        reviewerCTLineLength_NotEqualTo,
        reviewerCTLineLength_NotInBetweenIncludingBounds,
        reviewerCTLineLength_NotInBetweenNotIncludingBounds,
        reviewerCTMultipointDensity_EqualTo,
        reviewerCTMultipointDensity_GreaterThan,
        reviewerCTMultipointDensity_GreaterThanOrEqual,
        reviewerCTMultipointDensity_InBetweenIncludingBounds,
        reviewerCTMultipointDensity_InBetweenNotIncludingBounds,
        reviewerCTMultipointDensity_LessThan,
        reviewerCTMultipointDensity_LessThanOrEqual,
        reviewerCTMultipointDensity_NotEqualTo,
        reviewerCTMultipointDensity_NotInBetweenIncludingBounds,
        reviewerCTMultipointDensity_NotInBetweenNotIncludingBounds,
        reviewerCTPartArea_EqualTo,
        reviewerCTPartArea_GreaterThan,
        reviewerCTPartArea_GreaterThanOrEqual,
        reviewerCTPartArea_InBetweenIncludingBounds,
        reviewerCTPartArea_InBetweenNotIncludingBounds,
        reviewerCTPartArea_LessThan,
        reviewerCTPartArea_LessThanOrEqual,
        reviewerCTPartArea_NotEqualTo,
        reviewerCTPartArea_NotInBetweenIncludingBounds,
        reviewerCTPartArea_NotInBetweenNotIncludingBounds,
        reviewerCTPartLength_EqualTo,
        reviewerCTPartLength_GreaterThan,
        reviewerCTPartLength_GreaterThanOrEqual,
        reviewerCTPartLength_InBetweenIncludingBounds,
        reviewerCTPartLength_InBetweenNotIncludingBounds,
        reviewerCTPartLength_LessThan,
        reviewerCTPartLength_LessThanOrEqual,
        reviewerCTPartLength_NotEqualTo,
        reviewerCTPartLength_NotInBetweenIncludingBounds,
        reviewerCTPartLength_NotInBetweenNotIncludingBounds,
        reviewerCTPartPerimeter_EqualTo,
        reviewerCTPartPerimeter_GreaterThan,
        reviewerCTPartPerimeter_GreaterThanOrEqual,
        reviewerCTPartPerimeter_InBetweenIncludingBounds,
        reviewerCTPartPerimeter_InBetweenNotIncludingBounds,
        reviewerCTPartPerimeter_LessThan,
        reviewerCTPartPerimeter_LessThanOrEqual,
        reviewerCTPartPerimeter_NotEqualTo,
        reviewerCTPartPerimeter_NotInBetweenIncludingBounds,
        reviewerCTPartPerimeter_NotInBetweenNotIncludingBounds,
        reviewerCTPointDensity_EqualTo,
        reviewerCTPointDensity_GreaterThan,
        reviewerCTPointDensity_GreaterThanOrEqual,
        reviewerCTPointDensity_InBetweenIncludingBounds,
        reviewerCTPointDensity_InBetweenNotIncludingBounds,
        reviewerCTPointDensity_LessThan,
        reviewerCTPointDensity_LessThanOrEqual,
        reviewerCTPointDensity_NotEqualTo,
        reviewerCTPointDensity_NotInBetweenIncludingBounds,
        reviewerCTPointDensity_NotInBetweenNotIncludingBounds,
        reviewerCTPolygonArea_EqualTo,
        reviewerCTPolygonArea_GreaterThan,
        reviewerCTPolygonArea_GreaterThanOrEqual,
        reviewerCTPolygonArea_InBetweenIncludingBounds,
        reviewerCTPolygonArea_InBetweenNotIncludingBounds,
        reviewerCTPolygonArea_LessThan,
        reviewerCTPolygonArea_LessThanOrEqual,
        reviewerCTPolygonArea_NotEqualTo,
        reviewerCTPolygonArea_NotInBetweenIncludingBounds,
        reviewerCTPolygonArea_NotInBetweenNotIncludingBounds,
        reviewerCTPolygonDensity_EqualTo,
        reviewerCTPolygonDensity_GreaterThan,
        reviewerCTPolygonDensity_GreaterThanOrEqual,
        reviewerCTPolygonDensity_InBetweenIncludingBounds,
        reviewerCTPolygonDensity_InBetweenNotIncludingBounds,
        reviewerCTPolygonDensity_LessThan,
        reviewerCTPolygonDensity_LessThanOrEqual,
        reviewerCTPolygonDensity_NotEqualTo,
        reviewerCTPolygonDensity_NotInBetweenIncludingBounds,
        reviewerCTPolygonDensity_NotInBetweenNotIncludingBounds,
        reviewerCTPolygonPerimeter_EqualTo,
        reviewerCTPolygonPerimeter_GreaterThan,
        reviewerCTPolygonPerimeter_GreaterThanOrEqual,
        reviewerCTPolygonPerimeter_InBetweenIncludingBounds,
        reviewerCTPolygonPerimeter_InBetweenNotIncludingBounds,
        reviewerCTPolygonPerimeter_LessThan,
        reviewerCTPolygonPerimeter_LessThanOrEqual,
        reviewerCTPolygonPerimeter_NotEqualTo,
        reviewerCTPolygonPerimeter_NotInBetweenIncludingBounds,
        reviewerCTPolygonPerimeter_NotInBetweenNotIncludingBounds,
        reviewerCTRingArea_EqualTo,
        reviewerCTRingArea_GreaterThan,
        reviewerCTRingArea_GreaterThanOrEqual,
        reviewerCTRingArea_InBetweenIncludingBounds,
        reviewerCTRingArea_InBetweenNotIncludingBounds,
        reviewerCTRingArea_LessThan,
        reviewerCTRingArea_LessThanOrEqual,
        reviewerCTRingArea_NotEqualTo,
        reviewerCTRingArea_NotInBetweenIncludingBounds,
        reviewerCTRingArea_NotInBetweenNotIncludingBounds,
        reviewerCTRingPerimeter_EqualTo,
        reviewerCTRingPerimeter_GreaterThan,
        reviewerCTRingPerimeter_GreaterThanOrEqual,
        reviewerCTRingPerimeter_InBetweenIncludingBounds,
        reviewerCTRingPerimeter_InBetweenNotIncludingBounds,
        reviewerCTRingPerimeter_LessThan,
        reviewerCTRingPerimeter_LessThanOrEqual,
        reviewerCTRingPerimeter_NotEqualTo,
        reviewerCTRingPerimeter_NotInBetweenIncludingBounds,
        reviewerCTRingPerimeter_NotInBetweenNotIncludingBounds,
        reviewerCTSegmentLength_EqualTo,
        reviewerCTSegmentLength_GreaterThan,
        reviewerCTSegmentLength_GreaterThanOrEqual,
        reviewerCTSegmentLength_InBetweenIncludingBounds,
        reviewerCTSegmentLength_InBetweenNotIncludingBounds,
        reviewerCTSegmentLength_LessThan,
        reviewerCTSegmentLength_LessThanOrEqual,
        reviewerCTSegmentLength_NotEqualTo,
        reviewerCTSegmentLength_NotInBetweenIncludingBounds,
        reviewerCTSegmentLength_NotInBetweenNotIncludingBounds,
        reviewerCTSegmentPerimeter_EqualTo,
        reviewerCTSegmentPerimeter_GreaterThan,
        reviewerCTSegmentPerimeter_GreaterThanOrEqual,
        reviewerCTSegmentPerimeter_InBetweenIncludingBounds,
        reviewerCTSegmentPerimeter_InBetweenNotIncludingBounds,
        reviewerCTSegmentPerimeter_LessThan,
        reviewerCTSegmentPerimeter_LessThanOrEqual,
        reviewerCTSegmentPerimeter_NotEqualTo,
        reviewerCTSegmentPerimeter_NotInBetweenIncludingBounds,
        reviewerCTSegmentPerimeter_NotInBetweenNotIncludingBounds,
        reviewerCTWidthCheck_EqualTo,
        reviewerCTWidthCheck_GreaterThan,
        reviewerCTWidthCheck_GreaterThanOrEqual,
        reviewerCTWidthCheck_InBetweenIncludingBounds,
        reviewerCTWidthCheck_InBetweenNotIncludingBounds,
        reviewerCTWidthCheck_LessThan,
        reviewerCTWidthCheck_LessThanOrEqual,
        reviewerCTWidthCheck_NotEqualTo,
        reviewerCTWidthCheck_NotInBetweenIncludingBounds,
        reviewerCTWidthCheck_NotInBetweenNotIncludingBounds,
        // Further names the desktop add-in (123) uses.
        polygonAreaNotBetweenAndEqual,
        partAreaGreaterThan,
        partAreaGreaterThanOrEqual,
        partAreaLessThan,
        partAreaLessThanOrEqual,
        partAreaEqualTo,
        partAreaNotEqualTo,
        partAreaBetween,
        partAreaBetweenAndEqual,
        partAreaNotBetween,
        partAreaNotBetweenAndEqual,
        ringAreaGreaterThan,
        ringAreaGreaterThanOrEqual,
        ringAreaLessThan,
        ringAreaLessThanOrEqual,
        ringAreaEqualTo,
        ringAreaNotEqualTo,
        ringAreaBetween,
        ringAreaBetweenAndEqual,
        ringAreaNotBetween,
        ringAreaNotBetweenAndEqual,
        polygonPerimeterGreaterThan,
        polygonPerimeterGreaterThanOrEqual,
        polygonPerimeterLessThan,
        polygonPerimeterLessThanOrEqual,
        polygonPerimeterEqualTo,
        polygonPerimeterNotEqualTo,
        polygonPerimeterBetween,
        polygonPerimeterBetweenAndEqual,
        polygonPerimeterNotBetween,
        polygonPerimeterNotBetweenAndEqual,
        partPerimeterGreaterThan,
        partPerimeterGreaterThanOrEqual,
        partPerimeterLessThan,
        partPerimeterLessThanOrEqual,
        partPerimeterEqualTo,
        partPerimeterNotEqualTo,
        partPerimeterBetween,
        partPerimeterBetweenAndEqual,
        partPerimeterNotBetween,
        partPerimeterNotBetweenAndEqual,
        ringPerimeterGreaterThan,
        ringPerimeterGreaterThanOrEqual,
        ringPerimeterLessThan,
        ringPerimeterLessThanOrEqual,
        ringPerimeterEqualTo,
        ringPerimeterNotEqualTo,
        ringPerimeterBetween,
        ringPerimeterBetweenAndEqual,
        ringPerimeterNotBetween,
        ringPerimeterNotBetweenAndEqual,
        segmentLengthGreaterThan,
        segmentLengthGreaterThanOrEqual,
        segmentLengthLessThan,
        segmentLengthLessThanOrEqual,
        segmentLengthEqualTo,
        segmentLengthNotEqualTo,
        segmentLengthBetween,
        segmentLengthBetweenAndEqual,
        segmentLengthNotBetween,
        segmentLengthNotBetweenAndEqual,
        polygonAreaLessThan,
        polygonAreaLessThanOrEqual,
        polygonAreaGreaterThan,
        polygonAreaGreaterThanOrEqual,
        polygonAreaEqualTo,
        polygonAreaNotEqualTo,
        polygonAreaBetween,
        polygonAreaBetweenAndEqual,
        polygonAreaNotBetween,
        eUnknownCheckType,
        eMinX,
        eMinXEqual,
        eMaxX,
        eMaxXEqual,
        eRangeX,
        eRangeXEqual,
        eRangeXInv,
        eRangeXInvEqual,
        eEqualX,
        eEqualXInv,
        reviewerCheckTypeNone,
        reviewerMinIntersectionCountCheckLT,
        reviewerMinIntersectionCountCheckLE,
        reviewerMaxIntersectionCountCheckGT,
        reviewerMaxIntersectionCountCheckGE,
        reviewerRevIntersectionCountTwoSidedRangeCheck2,
        reviewerRevIntersectionCountTwoSidedRangeCheck,
        reviewerMaxIntersectionCountCheck2,
        reviewerMaxIntersectionCountCheck,
        reviewerMinIntersectionCountCheckEQ,
        reviewerMinIntersectionCountCheckNOTEQ,
        reviewerCheckTypeRangeSegLength,
        reviewerCheckTypeRangeSegLengthEqual,
        reviewerCheckTypeUnkown,
        reviewerCheckTypeMinLength,
        reviewerCheckTypeMinSegLength,
        reviewerCheckTypeMinPathLength,
        reviewerCheckTypeMinLengthEqual,
        reviewerCheckTypeMinSegLengthEqual,
        reviewerCheckTypeMinPathLengthEqual,
        reviewerCheckTypeMaxLength,
        reviewerCheckTypeMaxSegLength,
        reviewerCheckTypeMaxPathLength,
        reviewerCheckTypeMaxLengthEqual,
        reviewerCheckTypeMaxSegLengthEqual,
        reviewerCheckTypeMaxPathLengthEqual,
        reviewerCheckTypeNotEqualLengh,
        reviewerCheckTypeNotEqualSegLength,
        reviewerCheckTypeNotEqualPathLength,
        reviewerCheckTypeEqualLength,
        reviewerCheckTypeEqualSegLength,
        reviewerCheckTypeEqualPathLength,
        reviewerCheckTypeMinMaxLengthEqual,
        reviewerCheckTypeMinMaxSegLengthEqual,
        reviewerCheckTypeMinMaxPathLengthEqual,
        reviewerCheckTypeMinMaxLength,
        reviewerCheckTypeMinMaxSegLength,
        reviewerCheckTypeMinMaxPathLength,
        reviewerCheckTypeRangeLength,
        reviewerCheckTypeRangePathLength,
        reviewerCheckTypeRangeLengthEqual,
        reviewerCheckTypeRangePathLengthEqual,
        CheckLegalLinePartCountLessThan,
        CheckLegalLinePartCountLessThanInclBounds,
        CheckLegalLinePartCountGreaterThan,
        CheckLegalLinePartCountGreaterThanInclBounds,
        CheckLegalLinePartCountOnlyInBetween,
        CheckLegalLinePartCountOnlyInBetweenInclBounds,
        CheckLegalLinePartCountInBetweenIncldBounds,
        CheckLegalLinePartCountInBetween,
        CheckLegalLinePartCountIsEqual,
        CheckLegalLinePartCountIsNotEqual,
        revCheckMinMinVertices,
        revCheckMinMaxVertices,
        revCheckMaxMinVertices,
        revCheckMaxMaxVertices,
        revCheckOutRangeVertices,
        revCheckOutInclRangeVertices,
        revCheckInRangeVertices,
        revCheckInclInRangeVertices,
        revCheckEqualToVertices,
        revCheckNotEqualToVertices,
        revZLessThan,
        revZLessThanOrEqual,
        revZGreaterThan,
        revZGreaterThanOrEqual,
        revZRangeExclusiveValueEvaluation,
        revZRangeInclusiveValueEvaluation,
        revZNotRangeExclusive,
        revZNotRangeInclusive,
        revZIncludeOnly,
        revZExclude,
        revInvalidCheck,
        reviewerCheckNotBetween,
        reviewerCheckEqual,
        reviewerCheckNotEqual,
        reviewerCheckLessThan,
        reviewerCheckLessThanOrEqual,
        reviewerCheckGreaterThan,
        reviewerCheckGreaterThanOrEqual,
        reviewerCheckNotBetweenInclBounds,
        reviewerCheckInBetween,
        reviewerCheckInBetweenInclBounds,
    }

    /// <summary>
    /// Reviewer conflict level.
    /// </summary>
    [Guid("AF7F98F5-F6ED-41E9-87D3-D73BD9BE6D0B")]
    public enum reviewerConflictLevel
    {
        /// <summary>
        /// Object conflict.
        /// </summary>
        reviewerCLObject = 0,
        
        /// <summary>
        /// Attribute conflict.
        /// </summary>
        reviewerCLAttribute = 1,
        // Further names the desktop add-in (123) uses.
        esriReviewerConflictLevelByObject = reviewerCLObject,
        esriReviewerConflictLevelByAttribute = reviewerCLAttribute,
    }

    /// <summary>
    /// Reviewer default check types.
    /// </summary>
    [Guid("8F27CAE5-5AAA-413C-86A7-A7BB8583D066")]
    public enum reviewerDefaultCheckType
    {
        /// <summary>
        /// Invalid geometry (default check).
        /// </summary>
        reviewerDCTInvalidGeometry = 0x1,
        
        /// <summary>
        /// Check for valid vertex count (default check).
        /// </summary>
        reviewerDCTCheckForValidVertexCount = 0x2,
        
        /// <summary>
        /// Multipart lines (default check).
        /// </summary>
        reviewerDCTMultipartLines = 0x4,
        
        /// <summary>
        /// Line path closes on itself (default check).
        /// </summary>
        reviewerDCTLinePathClosesOnSelf = 0x8,
        
        /// <summary>
        /// Polyline segments are not linear (default check).
        /// </summary>
        reviewerDCTPolylineSegmentsNonLinear = 0x10,
        
        /// <summary>
        /// Polygon rings are not closed (default check).
        /// </summary>
        reviewerDCTPolygonRingsNotClosed = 0x20,
        
        /// <summary>
        /// Multipart polygons (default check).
        /// </summary>
        reviewerDCTMultipartPolygons = 0x40,
        
        /// <summary>
        /// Polygon segments are not linear (default check).
        /// </summary>
        reviewerDCTPolygonSegmentsNonLinear = 0x80,
    }
    
    /// <summary>
    /// Reviewer difference types.
    /// </summary>
    [Guid("F8B27535-A114-45B5-84B2-97916BF7192B")]
    public enum reviewerDifferenceType
    {
        /// <summary>
        /// None difference type.
        /// </summary>
        reviewerDTNone = 0,
        
        /// <summary>
        /// Add difference type.
        /// </summary>
        reviewerDTAdds = 0x1,
        
        /// <summary>
        /// Delete difference type.
        /// </summary>
        reviewerDTDeletes = 0x2,
        
        /// <summary>
        /// Modify difference type.
        /// </summary>
        reviewerDTModifies = 0x4,
        // Further names the desktop add-in (123) uses.
        esriReviewerDifferenceTypeAdd = reviewerDTAdds,
        esriReviewerDifferenceTypeDelete = reviewerDTDeletes,
        esriReviewerDifferenceTypeModify = reviewerDTModifies,
    }

    /// <summary>
    /// Reviewer directory path types.
    /// </summary>
    [Guid("BCD59311-8799-408D-B375-0A3C1F4D8BEE")]
    public enum reviewerDirectoryPath
    {
        /// <summary>
        /// ArcGIS Desktop install directory.
        /// </summary>
        reviewerDPArcGISDesktopInstallDir = 0,
        
        /// <summary>
        /// Reviewer install directory.
        /// </summary>
        reviewerDPReviewerInstallDir = 1,
        
        /// <summary>
        /// Reviewer Server install directory.
        /// </summary>
        reviewerDPReviewerServerInstallDir = 2,
        
        /// <summary>
        /// ArcGIS Desktop bin directory.
        /// </summary>
        reviewerDPArcGISDesktopBinDir = 3,
        
        /// <summary>
        /// Reviewer bin directory.
        /// </summary>
        reviewerDPReviewerBinDir = 4,
        
        /// <summary>
        /// Reviewer Server bin directory.
        /// </summary>
        reviewerDPReviewerServerBinDir = 5,
        
        /// <summary>
        /// Temp directory.
        /// </summary>
        reviewerDPTempDir = 6,
        
        /// <summary>
        /// Current user documents directory.
        /// </summary>
        reviewerDPCurrentUserDocumentsDir = 7,
        
        /// <summary>
        /// Current user application data directory.
        /// </summary>
        reviewerDPCurrentUserAppDataDir = 8,
        
        /// <summary>
        /// All users application data directory.
        /// </summary>
        reviewerDPAllUsersAppDataDir = 9,
        
        /// <summary>
        /// ArcGIS Server install directory.
        /// </summary>
        reviewerDPArcGISServerInstallDir = 10,
        // Further names the engine library (104) uses.
        reviewerBin = reviewerDPReviewerBinDir,
        reviewerConfig = 11,
        reviewerServerBin = reviewerDPReviewerServerBinDir,
        reviewerTemporaryFolder = reviewerDPTempDir,
        // Further names the desktop add-in (123) uses.
        reviewerConfigDirectory,
        reviewerMetadataDirectory,
        reviewerStandardCheckXMLDir,
        reviewerUserDefinedChecksDir,
        reviewerDirectoryPath_desktopPath,
        reviewerDirectoryPath_reviewerUserDataFolder,
        reviewerConfigurationDirectory,
    }
    
    /// <summary>
    /// Reviewer event check types.
    /// </summary>
    [Guid("8B01EF0A-2E8C-4E9B-B7EC-2A5CBB9ED78F")]
    public enum reviewerEventCheckType
    {
        /// <summary>
        /// Members start at 1, so default(reviewerEventCheckType) is 0, which matches no named
        /// member. Check for it before use.
        /// </summary>
        reviewerCETPoint = 1,
        reviewerCETLine = 2,
        reviewerCETObject = 3,
    }

    /// <summary>
    /// Reviewer Import Topo error types.
    /// </summary>
    [Guid("E69DDE0D-59D8-409F-A140-8832B9FFDE4F")]
    public enum reviewerImportTopoErrors
    {
        /// <summary>
        /// Each value is a distinct power of two, so values can be OR-ed together. The enum has no
        /// [Flags] attribute, so ToString on a combination prints the number rather than the member
        /// names. No member is 0, so an empty set has no name.
        /// </summary>
        reviewerITEUnknown = 0x1,
        reviewerITEShape = 0x2,
        reviewerITETopoRule = 0x4,
        reviewerITETopoRuleType = 0x8,
        reviewerITETopoPoint = 0x10,
        reviewerITETopoPolyLine = 0x20,
        reviewerITETopoPolygon = 0x40,
        // Further names the engine library (104) uses.
        reviewerITETopoShape = reviewerITEShape,
        reviewerITETopoTopologyRule = reviewerITETopoRule,
        reviewerITETopoTopologyRuleType = reviewerITETopoRuleType,
        reviewerITETopoUnknown = reviewerITEUnknown,
        // Further names the desktop add-in (123) uses.
        ImportNone = 0,
        ImportShape = reviewerITEShape,
        ImportTopologyRule = reviewerITETopoRule,
        ImportTopologyRuleType = reviewerITETopoRuleType,
        ImportShapePoint = reviewerITETopoPoint,
        ImportShapeLine = reviewerITETopoPolyLine,
        ImportShapeArea = reviewerITETopoPolygon,
    }
    
    /// <summary>
    /// Reviewer progressor types.
    /// </summary>
    [Guid("7A661A25-6467-48D3-8302-8133825ED940")]
    public enum reviewerProgressorType
    {
        /// <summary>
        /// No progression.
        /// </summary>
        reviewerPTNoProgression = 1,
        
        /// <summary>
        /// Continuous progression.
        /// </summary>
        reviewerPTContinuousProgression = 2,
        
        /// <summary>
        /// Step progression.
        /// </summary>
        reviewerPTStepProgression = 3,
    }
    
    /// <summary>
    /// Reviewer project geometry types.
    /// </summary>
    [Guid("2148CAAA-8A2D-4C50-95BA-FF19E16A48F3")]
    public enum reviewerProjectGeometry
    {
        /// <summary>
        /// Projection determination indeterminate, because either or both the source or target coordinate systems is unknown.
        /// </summary>
        reviewerPGCannotProject = 0,
        
        /// <summary>
        /// Projection is required.
        /// </summary>
        reviewerPGProjectionRequired = 1,
        
        /// <summary>
        /// Projection not required.
        /// </summary>
        reviewerPGProjectionNotRequired = 2,
    }

    /// <summary>
    /// Reviewer review features.
    /// </summary>
    [Guid("51D6E588-A7BA-44BC-9F26-A60F107B21D8")]
    public enum reviewerReviewFeatures
    {
        /// <summary>
        /// Visible layers review features.
        /// </summary>
        reviewerRFVisibleLayers = 0,
        
        /// <summary>
        /// All datasets review features.
        /// </summary>
        reviewerRFAllDatasets = 1,
        // Further names the desktop add-in (123) uses.
        esriReviewerReviewVisibleTables = reviewerRFVisibleLayers,
        esriReviewerReviewAllTables = reviewerRFAllDatasets,
    }
    
    /// <summary>
    /// Reviewer review methods.
    /// </summary>
    [Guid("8BEE0D12-FE1D-4871-88B8-E2D77BCD6823")]
    public enum reviewerReviewMethod
    {
        /// <summary>
        /// Selection is 0 and is the value an unset field takes.
        /// </summary>
        reviewerRMSelection = 0,
        reviewerRMReviewerTable = 1,
        // Further names the desktop add-in (123) uses.
        esriReviewerSource,
        esriReviewerSourceTarget,
    }
}
#pragma warning restore 1591
