/*
 * Declares integer enumerations in this namespace for replica, representation, reviewer-rule,
 * road, row, rule, SQL, schema-lock, search, selection, server-capability, set, spatial-relation,
 * split, surface, sync, table, tier, TIN and topology values. Each enum carries GuidAttribute,
 * which fixes the GUID the type reports through Type.GUID and to COM, so editing one gives the
 * type a new identity. Some enums number members as ordinals, where each value names one choice.
 * Others give each member its own power of two so members can be OR-ed into a mask, and two list
 * consecutive negative error codes. None carries FlagsAttribute, so a combined mask that has no
 * member of its own prints as a bare number from ToString.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// A value indicating the type of replica.
	/// </summary>
    [System.Runtime.InteropServices.GuidAttribute("47BB5DAF-2E3E-4DE7-84F9-DD03C1D4B4A7")]
	public enum esriReplicaType
	{
	  /// <summary>
	  /// Child replica.
	  /// </summary>
	  esriReplicaTypeChild = 1,
	  
	  /// <summary>
	  /// Parent replica.
	  /// </summary>
	  esriReplicaTypeParent = 2,
	  
	  /// <summary>
	  /// Check-out child replica.
	  /// </summary>
	  esriCheckOutTypeChild = 4,
	  
	  /// <summary>
	  /// Check-out parent replica.
	  /// </summary>
	  esriCheckOutTypeParent = 8,
	  
	  /// <summary>
	  /// Any type.
	  /// </summary>
	  esriReplicaTypeAny = 15,
	}

    /// <summary>
    /// Values run 0 to 3 with Current at 0, so a field of this type that is never assigned reads as
    /// Current. The members are ordinals, not bits: ToAdd | ToDelete gives 1 | 2 = 3, which is the
    /// same value as ToModify.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C1C82D79-1EB3-4E8C-8497-A0FDB83C7E39")]
	public enum esriRepresentationAssetMappingType
	{
	  /// <summary>
	  /// Current mapping type
	  /// </summary>
	  esriRepresentationAssetMappingTypeCurrent = 0,
	  
	  /// <summary>
	  /// Mapping to add.
	  /// </summary>
	  esriRepresentationAssetMappingTypeToAdd = 1,
	  
	  /// <summary>
	  /// Mapping to delete.
	  /// </summary>
	  esriRepresentationAssetMappingTypeToDelete = 2,
	  
	  /// <summary>
	  /// Mapping to modify.
	  /// </summary>
	  esriRepresentationAssetMappingTypeToModify = 3,
	}
	
	/// <summary>
	/// Custom error code constants for representation error objects.
	/// </summary>
    [System.Runtime.InteropServices.GuidAttribute("007F080A-69C7-4636-B145-9A000D2243E5")]
	public enum esriRepresentationError
	{
      /// <summary>
      /// Invalid representation rule ID value.
      /// </summary>
      REP_E_INVALID_REP_RULE_ID = -2147218687,
      
      /// <summary>
      /// Representation rule name already exists.
      /// </summary>
      REP_E_REP_RULE_NAME_ALREADY_EXISTS = -2147218686,
      
      /// <summary>
      /// Representation class not found.
      /// </summary>
      REP_E_REP_CLASS_NOT_FOUND = -2147218685,
      
      /// <summary>
      /// Representation does not have rules.
      /// </summary>
      REP_E_REP_IS_FREE_GRAPHICS = -2147218684,
      
      /// <summary>
      /// Representation already has associations with features.
      /// </summary>
      REP_E_REP_USES_REP_RULE = -2147218683,
      
      /// <summary>
      /// Representation can't acquire schema lock.
      /// </summary>
      REP_E_CANT_ACQUIRE_SCHEMA_LOCK = -2147218682,
      
      /// <summary>
      /// Representation has been deleted.
      /// </summary>
      REP_E_OBJECT_IS_DELETED = -2147218681,
      
      /// <summary>
      /// No representation rules.
      /// </summary>
      REP_E_NO_REP_RULES = -2147218680,
      
      /// <summary>
      /// Workspace doesn't support representation extension.
      /// </summary>
      REP_E_WORKSPACE_DOESNT_SUPPORT_REP_EXTENSION = -2147218679,
      
      /// <summary>
      /// Feature type not supported.
      /// </summary>
      REP_E_FEATURE_TYPE_NOT_SUPPORTED = -2147218678,
      
      /// <summary>
      /// Database doesn't support representation.
      /// </summary>
      REP_E_GEODATABASE_DOESNT_SUPPORT_REPRESENTATIONS = -2147218677,
      
      /// <summary>
      /// No representation system tables.
      /// </summary>
      REP_E_NO_REP_SYSTEM_TABLES = -2147218676,
      
      /// <summary>
      /// Representation class name already exists.
      /// </summary>
      REP_E_REP_CLASS_NAME_ALREADY_EXISTS = -2147218675,
      
      /// <summary>
      /// Field name already exists.
      /// </summary>
      REP_E_FIELD_NAME_ALREADY_EXISTS = -2147218674,
      
      /// <summary>
      /// Name has invalid characters.
      /// </summary>
      REP_E_NAME_HAS_INVALID_CHARACTERS = -2147218673,
      
      /// <summary>
      /// Must be the owner.
      /// </summary>
      REP_E_MUST_BE_THE_OWNER = -2147218672,
      
      /// <summary>
      /// Invalid representations license.
      /// </summary>
      REP_E_INVALID_LICENSE = -2147218671,
      
      /// <summary>
      /// Representation Feature Class can't be compressed.
      /// </summary>
      REP_E_COMPRESSED_FEATURE_CLASS = -2147218670,
	}
	
	/// <summary>
	/// A value indicating the type of rule you wish to create.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("AB0503D5-77C1-4B8D-87F7-D4C8187DD0C4")]
	public enum esriReviewerRuleType
	{
	  /// <summary>
	  /// Members run without gaps from 0 to 37, so a rule type can index a 38-entry table by its
	  /// value. esriRRTUnknown sits apart at 99, so a range check on 0..37 leaves it out.
	  /// </summary>
	  esriRRTCutbacksRule = 0,
	  
	  esriRRTDuplicateFeatureRule = 1,
	  
	  esriRRTQueryAttributesRule = 2,
	  
	  esriRRTFeatureOnFeatureRule = 3,
	  
	  esriRRTInvalidEventsRule = 4,
	  
	  esriRRTMonotonicityRule = 5,
	  
	  esriRRTInvalidGeometryRule = 6,
	  
	  esriRRTEventOnEventRule = 7,
	  
	  esriRRTDuplicateVertexRule = 8,
	  
	  esriRRTRegularExpressionRule = 9,
	  
	  esriRRTTableToTableRule = 10,
	  
	  esriRRTUniqueIDRule = 11,
	  
	  esriRRTEvaluatePartCountRule = 12,
	  
	  esriRRTEvaluatePolygonPerimeterAreaRule = 13,
	  
	  esriRRTEvaluateVertexCountRule = 14,
	  
	  esriRRTEvaluatePolylineLengthRule = 15,
	  
	  esriRRTPolylineOrPathClosesOnSelfRule = 16,
	  
	  esriRRTNonLinearSegmentRule = 17,
	  
	  esriRRTUnnecessaryPolygonBoundariesRule = 18,
	  
	  esriRRTUnnecessaryNodesRule = 19,
	  
	  esriRRTDomainRule = 20,
	  
	  esriRRTSubtypeRule = 21,
	  
	  esriRRTEvaluateZValuesRule = 22,
	  
	  esriRRTUnclosedPolygonRule = 23,
	  
	  esriRRTPolygonSliverRule = 24,
	  
	  esriRRTPolygonOverlapIsSliverRule = 25,
	  
	  esriRRTFindDanglesRule = 26,
	  
	  esriRRTFindOrphansRule = 27,
	  
	  esriRRTEvaluateIntersectionCountRule = 28,
	  
	  esriRRTPolygonGapIsSliverRule = 29,
	  
	  esriRRTAdjacentVertexElevationChangeRule = 30,
	  
	  esriRRTRelationshipRule = 31,
	  
	  esriRRTFindOrphanEventsRule = 32,
	  
	  esriRRTFindEventGapsRule = 33,
	  
	  esriRRTFindEventOverlapsRule = 34,
	  
	  esriRRTInvalidEventMeasuresRule = 35,
	  
	  esriRRTDifferentZIntersectionRule = 36,
	  
	  /// <summary>
	  /// Highest member of the contiguous run. A member added after esriRRTUnknown without an
	  /// explicit value would take 100, not 38.
	  /// </summary>
	  esriRRTFindPolygonWithHolesRule = 37,
	  
	  /// <summary>
	  /// Unknown type.
	  /// </summary>
	  esriRRTUnknown = 99,
	}
	
	/// <summary>
	/// The road class the enumerated value represents.
	/// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E44228D2-90F9-495C-A8F9-38D4C9BC8D4A")]
	public enum esriRoadClass
	{
	  /// <summary>
	  /// Unknown on the road class.
	  /// </summary>
	  esriRCUnknown = 0,
	  
	  /// <summary>
	  /// Street road class.
	  /// </summary>
	  esriRCStreet = 1,
	  
	  /// <summary>
	  /// Highway road class.
	  /// </summary>
	  esriRCHighway = 2,
	  
	  /// <summary>
	  /// Ramp road class.
	  /// </summary>
	  esriRCRamp = 3,
	  
	  /// <summary>
	  /// Ferry road class.
	  /// </summary>
	  esriRCFerry = 4,
	  
	  /// <summary>
	  /// Roundabout road class.
	  /// </summary>
	  esriRCRoundabout = 5,
	  
	  /// <summary>
	  /// Major road class.
	  /// </summary>
	  esriRCMajorRoad = 6,
	}
	
	/// <summary>
	/// A value indicating the type of cursor retrieval.
	/// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C4AFE60A-DDBE-439F-9534-460BD4563127")]
	public enum esriRowsType
	{
	  /// <summary>
	  /// No rows.
	  /// </summary>
	  esriRowsTypeNone = 0,
	  
	  /// <summary>
	  /// All rows.
	  /// </summary>
	  esriRowsTypeAll = 1,
	  
	  /// <summary>
	  /// Rows meeting the filter.
	  /// </summary>
	  esriRowsTypeFilter = 2,
	}
	
	/// <summary>
	/// Specifies type for geodatabase relationship rule.
	/// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D24A9D46-476B-11D2-9932-0000F80372B4")]
	public enum esriRuleType
	{
	  /// <summary>
	  /// Numbering starts at 1, so default(esriRuleType), the value of an unassigned field, is 0
	  /// and matches no member; Enum.IsDefined returns false for it.
	  /// </summary>
	  esriRTAttribute = 1,
	  
	  esriRTEdgeConnectivity = 2,
	  
	  esriRTJunctionConnectivity = 3,
	  
	  esriRTSpatial = 4,
	  
	  esriRTRelationship = 5,
	  
	  esriRTTopology = 6,
	  
	  /// <summary>
	  /// The values 1 to 7 are ordinals, not bits: esriRTAttribute | esriRTEdgeConnectivity gives
	  /// 3, which reads back as esriRTJunctionConnectivity.
	  /// </summary>
	  esriRTAttributeConnectivityRule = 7,
	}
	
        /// <summary>
        /// Each clause is a distinct power of two from 1 to 512, so any set of clauses packs into
        /// one int. All ten together give 1023, and a test such as (mask &amp; esriSQL_WHERE) != 0
        /// checks for one clause.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("167034F3-0CA3-11D3-80A5-00C04F686238")]
	public enum esriSQLClauses
	{
	    esriSQL_DISTINCT = 1,
	    esriSQL_ALL = 2,
	    esriSQL_AS = 4,
	    esriSQL_ORDER_BY = 8,
	    esriSQL_GROUP_BY = 16,
	    esriSQL_SELECT_LIST = 32,
	    esriSQL_FROM = 64,
	    esriSQL_WHERE = 128,
	    esriSQL_HAVING = 256,
	    /// <summary>
	    /// Highest bit in use; a further clause would need 1024 to stay separable from the others
	    /// in a mask.
	    /// </summary>
	    esriSQL_EXPRESSION = 512,
	}
	
        /// <summary>
        /// Three ordinals starting at 1, so zero names no datetime kind.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("1A1D338B-98E3-4BCD-9072-210C9FD596D2")]
	public enum esriSQLDatetimeType
	{
	    esriSQL_Date = 1,
	    esriSQL_Time = 2,
	    esriSQL_Timestamp = 3,
	}
	
        /// <summary>
        /// Numbered 1 to 85 without gaps, one value per function rather than one bit, so values are
        /// not combined and zero names no function.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("18E2854B-EDC8-11D2-AAEF-00C04FA37849")]
	public enum esriSQLFunctionName
	{
	    /// <summary>
	    /// Related functions do not share a numeric range: esriSQL_VAR is 6 but esriSQL_VAR_SAMP is
	    /// 54. Grouping functions by kind therefore needs an explicit list rather than a bounds
	    /// check.
	    /// </summary>
	    esriSQL_MIN = 1,
	    esriSQL_MAX = 2,
	    esriSQL_COUNT = 3,
	    esriSQL_SUM = 4,
	    esriSQL_AVG = 5,
	    esriSQL_VAR = 6,
	    esriSQL_STDDEV = 7,
	    esriSQL_CONCAT = 8,
	    esriSQL_LEADING = 9,
	    esriSQL_LOWER = 10,
	    esriSQL_TRAILING = 11,
	    esriSQL_SUBSTRING = 12,
	    esriSQL_SUBSTRINGBYTES = 13,
	    esriSQL_UPPER = 14,
	    esriSQL_ASCII = 15,
	    esriSQL_CHAR = 16,
	    esriSQL_SOUNDEX = 17,
	    esriSQL_TRANSLATE = 18,
	    esriSQL_TRIM = 19,
	    esriSQL_ABS = 20,
	    esriSQL_ACOS = 21,
	    esriSQL_ASIN = 22,
	    esriSQL_ATAN = 23,
	    esriSQL_CEILING = 24,
	    esriSQL_COS = 25,
	    esriSQL_FLOOR = 26,
	    esriSQL_LOG = 27,
	    esriSQL_LN = 28,
	    esriSQL_MOD = 29,
	    esriSQL_SIGN = 30,
	    esriSQL_SIN = 31,
	    esriSQL_TAN = 32,
	    esriSQL_LOG10 = 33,
	    esriSQL_POWER = 34,
	    esriSQL_ROUND = 35,
	    esriSQL_TRUNCATE = 36,
	    esriSQL_SINH = 37,
	    esriSQL_COSH = 38,
	    esriSQL_TANH = 39,
	    esriSQL_HEX = 40,
	    esriSQL_EXTRACT = 41,
	    esriSQL_BITLENGTH = 42,
	    esriSQL_CHARLENGTH = 43,
	    esriSQL_OCTETLENGTH = 44,
	    esriSQL_POSITION = 45,
	    esriSQL_CURRENTDATE = 46,
	    esriSQL_CURRENTTIME = 47,
	    esriSQL_CURRENTUSER = 48,
	    esriSQL_COALESCE = 49,
	    esriSQL_CONVERT = 50,
	    esriSQL_CAST = 51,
	    esriSQL_CURRENTTIMESTAMP = 52,
	    esriSQL_NULLIF = 53,
	    esriSQL_VAR_SAMP = 54,
	    esriSQL_VAR_POP = 55,
	    esriSQL_STDDEV_SAMP = 56,
	    esriSQL_STDDEV_POP = 57,
	    esriSQL_PERCENTILE_CONT = 58,
	    esriSQL_PERCENTILE_DISC = 59,
	    /// <summary>
	    /// The ST_ members occupy 60 to 72 in one unbroken run, so a check 60 &lt;= value &lt;= 72
	    /// selects exactly those thirteen.
	    /// </summary>
	    esriSQL_ST_LENGTH = 60,
	    esriSQL_ST_PERIMETER = 61,
	    esriSQL_ST_AREA = 62,
	    esriSQL_ST_NUMPOINTS = 63,
	    esriSQL_ST_NUMGEOMETRIES = 64,
	    esriSQL_ST_XMIN = 65,
	    esriSQL_ST_XMAX = 66,
	    esriSQL_ST_YMIN = 67,
	    esriSQL_ST_YMAX = 68,
	    esriSQL_ST_ZMIN = 69,
	    esriSQL_ST_ZMAX = 70,
	    esriSQL_ST_MMIN = 71,
	    esriSQL_ST_MMAX = 72,
	    esriSQL_CUME_DIST = 73,
	    esriSQL_FIRST_VALUE = 74,
	    esriSQL_LAST_VALUE = 75,
	    esriSQL_LEAD = 76,
	    esriSQL_LAG = 77,
	    esriSQL_PERCENT_RANK = 78,
	    esriSQL_RANK = 79,
	    esriSQL_NTILE = 80,
	    esriSQL_DENSE_RANK = 81,
	    esriSQL_ROW_NUMBER = 82,
	    esriSQL_REGR_SLOPE = 83,
	    esriSQL_REGR_INTERCEPT = 84,
	    esriSQL_REGR_R2 = 85,
	}
	
        /// <summary>
        /// Zero-based ordinals 0 to 10, so an unassigned field reads as
        /// esriSQL_CurrentDateRequiresParentheses. The values are not bits and are not meant to be
        /// OR-ed.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("CD4BE97F-3E75-4E47-AD67-CFD36DFC1832")]
	public enum esriSQLInfo
	{
	    esriSQL_CurrentDateRequiresParentheses = 0,
	    esriSQL_ExtractRequiresCommas = 1,
	    esriSQL_PositionRequiresCommas = 2,
	    esriSQL_SubstringRequiresCommas = 3,
	    esriSQL_CorrelationNameAllowsASKeyword = 4,
	    esriSQL_NationalStringPrefix = 5,
	    esriSQL_CastAVGParameterToDouble = 6,
	    esriSQL_SupportsInterval = 7,
	    esriSQL_NeedsDateTimeCast = 8,
	    esriSQL_NeedsOverForPercentile = 9,
	    esriSQL_NeedsWithinGroupForPercentile = 10,
	}
	
        /// <summary>
        /// A single member with value 1; zero stays unnamed.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("B6A9247B-5678-4806-BEC3-788A7D86DA37")]
	public enum esriSQLOperator
	{
	    esriSQL_StringConcatenate = 1,
	}
	
        /// <summary>
        /// Eighteen predicates, each a distinct power of two from 1 to 131072, so any subset fits
        /// in an int mask, and all together give 262143.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("18E2854D-EDC8-11D2-AAEF-00C04FA37849")]
	public enum esriSQLPredicates
	{
	    /// <summary>
	    /// Where a NOT_ form exists it takes the bit just above its positive form. For example,
	    /// esriSQL_LIKE is 1024 and esriSQL_NOT_LIKE is 2048.
	    /// </summary>
	    esriSQL_EQ = 1,
	    esriSQL_NOT_EQ = 2,
	    esriSQL_LT = 4,
	    esriSQL_GT = 8,
	    esriSQL_LE = 16,
	    esriSQL_GE = 32,
	    esriSQL_BETWEEN = 64,
	    esriSQL_NOT_BETWEEN = 128,
	    esriSQL_IN = 256,
	    esriSQL_NOT_IN = 512,
	    esriSQL_LIKE = 1024,
	    esriSQL_NOT_LIKE = 2048,
	    esriSQL_IS_NULL = 4096,
	    esriSQL_IS_NOT_NULL = 8192,
	    esriSQL_EXISTS = 16384,
	    esriSQL_NOT_EXISTS = 32768,
	    esriSQL_SIMILAR_TO = 65536,
	    esriSQL_NOT_SIMILAR_TO = 131072,
	}
	
        /// <summary>
        /// Four privilege bits. Select plus update is 1 | 2 = 3, and all four give 15.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("D3F13353-C5CA-11D2-AAE2-00C04FA37849")]
	public enum esriSQLPrivilege
	{
	    esriSelectPrivilege = 1,
	    esriUpdatePrivilege = 2,
	    esriInsertPrivilege = 4,
	    esriDeletePrivilege = 8,
	}
	
        /// <summary>
        /// Ordinals 1 to 6, not bits. The prefix and suffix members come in adjacent pairs, 3 with
        /// 4 and 5 with 6.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("18E2854C-EDC8-11D2-AAEF-00C04FA37849")]
	public enum esriSQLSpecialCharacters
	{
	    esriSQL_WildcardManyMatch = 1,
	    esriSQL_WildcardSingleMatch = 2,
	    esriSQL_DelimitedIdentifierPrefix = 3,
	    esriSQL_DelimitedIdentifierSuffix = 4,
	    esriSQL_EscapeKeyPrefix = 5,
	    esriSQL_EscapeKeySuffix = 6,
	}
	
        /// <summary>
        /// Two values, 1 and 2, so zero names neither lock kind. OR-ing them gives 3, which has no
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("EC0DC325-20DD-11D3-80B1-00C04F686238")]
	public enum esriSchemaLock
	{
	    esriSharedSchemaLock = 1,
	    esriExclusiveSchemaLock = 2,
	}
	
        /// <summary>
        /// Zero-based, so an unassigned value reads as esriSearchOrderSpatial.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("E63FB82B-11F7-11D3-9F3F-00C04F6BDDD9")]
	public enum esriSearchOrder
	{
	    esriSearchOrderSpatial = 0,
	    esriSearchOrderAttribute = 1,
	}
	
        /// <summary>
        /// Ordinals starting at 1, not bits; zero names no option.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("29896641-385A-11D2-88DC-0000F877762D")]
	public enum esriSelectionOption
	{
	    esriSelectionOptionNormal = 1,
	    esriSelectionOptionOnlyOne = 2,
	    /// <summary>
	    /// esriSelectionOptionOnlyIDs below has no explicit value, so it becomes this value plus
	    /// one, 3 + 1 = 4. Changing this value, or inserting a member between the two, shifts it.
	    /// </summary>
	    esriSelectionOptionEmpty = 3,
	    // Further names the desktop add-in (123) uses.
	    esriSelectionOptionOnlyIDs,
	}
	
        /// <summary>
        /// Ordinals 1 to 4, not bits: 1 | 2 = 3 reads as esriSelectionTypeHybrid.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("909B9881-0AFD-11D2-89EC-006097AFF44E")]
	public enum esriSelectionType
	{
	    esriSelectionTypeIDSet = 1,
	    esriSelectionTypeSnapshot = 2,
	    esriSelectionTypeHybrid = 3,
	    esriSelectionTypeGlobalIDSet = 4,
	}
	
        /// <summary>
        /// Capabilities are numbered 1 to 43 without gaps, one value each rather than one bit.
        /// OR-ing them does not form a set: 1 | 2 = 3, which is esriSCUNSupportsFilterBarriers.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("69D7D052-B54F-41F4-A036-8FA621CDBD33")]
	public enum esriServerCapability
	{
	    /// <summary>
	    /// Prefixes interleave in the numbering: esriSCUN holds 1–8, 13–28 and 35–43, esriSCVS
	    /// holds 9–10, and esriSCVMS holds 11–12 and 29–34. A prefix therefore does not map to one
	    /// value range.
	    /// </summary>
	    esriSCUNSupportsAggregatedGeometryAsTraceResult = 1,
	    esriSCUNSupportsExportSubnetworkAssociations = 2,
	    esriSCUNSupportsFilterBarriers = 3,
	    esriSCUNSupportsQueryAssociations = 4,
	    esriSCUNSupportsIncludeUpToFirstSpatialContainer = 5,
	    esriSCUNSupportsJunctionEdgeAssociations = 6,
	    esriSCUNSupportsMidspanAssociations = 7,
	    esriSCUNSupportsTraverseAssociations = 8,
	    esriSCVSSupportsTopologyValidation = 9,
	    esriSCVSSupportsTopologyErrorModification = 10,
	    esriSCVMSSupportsConflictDetectionByAttribute = 11,
	    esriSCVMSSupportsPartialPost = 12,
	    esriSCUNSupportsTraceConfigurations = 13,
	    esriSCUNSupportsValidationTypeRebuild = 14,
	    esriSCUNSupportsValidationTypeForceRebuild = 15,
	    esriSCUNSupportsDiagnostics = 16,
	    esriSCUNSupportsValidationSets = 17,
	    esriSCUNSupportsValidationTypes = 18,
	    esriSCUNSupportsLocations = 19,
	    esriSCUNSupportsAssociations = 20,
	    esriSCUNSupportsOverrides = 21,
	    esriSCUNSupportsTraceValidateLocatability = 22,
	    esriSCUNSupportsTraceAllowIndeterminateFlow = 23,
	    esriSCUNSupportsDisableTopology = 24,
	    esriSCUNSupportsEnableTopology = 25,
	    esriSCUNSupportsFlowDirections = 26,
	    esriSCUNSupportsValidateAsync = 27,
	    esriSCUNSupportsTraceConnectivityResults = 28,
	    esriSCVMSSupportsHistoricalMarkers = 29,
	    esriSCVMSSupportsDifferencesFromMoment = 30,
	    esriSCVMSSupportsDifferencesWithLayers = 31,
	    esriSCVMSSupportsAsyncReconcile = 32,
	    esriSCVMSSupportsAsyncPost = 33,
	    esriSCVMSSupportsAsyncDifferences = 34,
	    esriSCUNSupportsAsyncExportSubnetwork = 35,
	    esriSCUNSupportsAsyncUpdateIsConnected = 36,
	    esriSCUNSupportsAsyncTrace = 37,
	    esriSCUNSupportsAsyncEnableTopology = 38,
	    esriSCUNSupportsAsyncDisableTopology = 39,
	    esriSCUNSupportsExportSubnetworkIncludeDomainDescriptions = 40,
	    esriSCUNSupportsTraceSystemNetworkAttributes = 41,
	    esriSCUNSupportsTraceFeatureElementResults = 42,
	    esriSCUNSupportsTraceAssociationResults = 43,
	}
	
        /// <summary>
        /// Ordinals 1 to 4; they are alternatives, not bits, and zero names no operation.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("99D67C91-DF88-11D1-89EA-006097AFF44E")]
	public enum esriSetOperation
	{
	    esriSetUnion = 1,
	    esriSetIntersection = 2,
	    esriSetDifference = 3,
	    esriSetSymDifference = 4,
	}
	
        /// <summary>
        /// Zero-based with esriSpatialRelUndefined at 0, so an unassigned field reads as undefined
        /// rather than as one of the named relations.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("6B2072E1-23F7-11D1-89D8-006097AFF44E")]
	public enum esriSpatialRelEnum
	{
	    esriSpatialRelUndefined = 0,
	    esriSpatialRelIntersects = 1,
	    esriSpatialRelEnvelopeIntersects = 2,
	    esriSpatialRelIndexIntersects = 3,
	    esriSpatialRelTouches = 4,
	    esriSpatialRelOverlaps = 5,
	    esriSpatialRelCrosses = 6,
	    esriSpatialRelWithin = 7,
	    esriSpatialRelContains = 8,
	    esriSpatialRelRelation = 9,
	}
	
        /// <summary>
        /// Two ordinals, 1 and 2; zero names no model.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("4DA9915A-9890-4EC6-A8C1-DD143E46956A")]
	public enum esriSplitModel
	{
	    esriSMUpdateInsert = 1,
	    esriSMDeleteInsertInsert = 2,
	}
	
        /// <summary>
        /// Ordinals 1 to 3; zero names no policy.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("1797F366-4772-11D2-9932-0000F80372B4")]
	public enum esriSplitPolicyType
	{
	    esriSPTGeometryRatio = 1,
	    esriSPTDuplicate = 2,
	    esriSPTDefaultValue = 3,
	}
	
        /// <summary>
        /// These three values match the first three of esriTinTrianglePropertyType below:
        /// DegreeSlope 0, PercentageSlope 1, DegreeAspect 2. Casting one of these to that type
        /// lands on the member with the matching name, which holds only for these three.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("0D575050-664C-11D3-AB38-0008C73FD50C")]
	public enum esriSurfaceConversionType
	{
	    esriDegreeSlope = 0,
	    esriPercentageSlope = 1,
	    esriDegreeAspect = 2,
	}
	
        /// <summary>
        /// Zero-based ordinals 0 to 6, so the default is esriLinearInterpolation. The
        /// esriNaturalNeighbor variants fill 1 to 6.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("83E9FC04-BC92-11D2-9F6C-00C04F8ECE27")]
	public enum esriSurfaceInterpolationType
	{
	    esriLinearInterpolation = 0,
	    esriNaturalNeighborInterpolation = 1,
	    esriNaturalNeighborZmin = 2,
	    esriNaturalNeighborZmax = 3,
	    esriNaturalNeighborZaverage = 4,
	    esriNaturalNeighborZnearest = 5,
	    esriNaturalNeighborIDW = 6,
	}
	
        /// <summary>
        /// esriSyncDirectionNone is 4, not 0, so an unassigned field reads as
        /// esriSyncDirectionUpload. A test for the None member must compare against 4.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("2400CF29-5558-4A5E-B933-DB80FC371EB4")]
	public enum esriSyncDirection
	{
	    esriSyncDirectionUpload = 0,
	    esriSyncDirectionDownload = 1,
	    esriSyncDirectionBiDirectional = 2,
	    esriSyncDirectionSnapshot = 3,
	    esriSyncDirectionNone = 4,
	}
	
        /// <summary>
        /// The None member is again last, at 2, and the default 0 is esriSyncModelPerReplica.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("4680CF2D-49A6-4F67-8061-1D9FCBEC2507")]
	public enum esriSyncModel
	{
	    esriSyncModelPerReplica = 0,
	    esriSyncModelPerLayer = 1,
	    esriSyncModelNone = 2,
	}
	
        /// <summary>
        /// Values 1 and 2; zero names no operation.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("FB1023FF-E6AC-4EA8-9B9C-732AEF804E7D")]
	public enum esriSynchronizationOperations
	{
	    esriSOImportDataChanges = 1,
	    esriSOExportDataChanges = 2,
	}
	
        /// <summary>
        /// Six components, each a power of two from 1 to 32, so a set packs into one int. For
        /// example, business plus adds plus deletes is 1 | 4 | 8 = 13, and all six give 63.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("F285C6C3-915B-11D3-9F61-00C04F6BDDD9")]
	public enum esriTableComponents
	{
	    esriBusinessTable = 1,
	    esriFeatureTable = 2,
	    esriAddsTable = 4,
	    esriDeletesTable = 8,
	    esriRasterTable = 16,
	    esriArchive = 32,
	}
	
        /// <summary>
        /// Each error kind is its own bit, so several fit in one value: a reserved word that also
        /// has an invalid length gives 1 | 8 = 9.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("87A86E4D-2D68-11D3-9FC4-00C04F6BDF0E")]
	public enum esriTableNameErrorType
	{
	    esriIsSQLReservedWord = 1,
	    esriHasInvalidCharacter = 2,
	    esriHasInvalidStartingCharacter = 4,
	    esriInvalidTableNameLength = 8,
	}
	
        /// <summary>
        /// Zero-based with esriTDNone at 0, so the default is the None member.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("B02A632C-DC3E-4706-AA51-70B7718AAB8C")]
	public enum esriTierDefinition
	{
	    esriTDNone = 0,
	    esriTDHierarchical = 1,
	    esriTDPartitioned = 2,
	}
	
        /// <summary>
        /// Two values from 1; zero names no topology type.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("24E7B5CD-63EB-4F34-9905-D00D42ED0B2A")]
	public enum esriTierTopologyType
	{
	    esriTTTRadial = 1,
	    esriTTTMesh = 2,
	}
	
        /// <summary>
        /// Zero-based ordinals 0 to 3, with esriTinClassBreaks as the default.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("55AB4122-5526-11D3-9FD6-00C04F8ECE27")]
	public enum esriTinBoundType
	{
	    esriTinClassBreaks = 0,
	    esriTinSimpleBounds = 1,
	    esriTinUniqueValue = 2,
	    esriTinSimpleBoundsExclude = 3,
	}
	
        /// <summary>
        /// Zero-based ordinals 0 to 2, with esriTinRegularEdge as the default.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("71FA2AA0-385D-11D2-A561-0000F8774F0F")]
	public enum esriTinEdgeType
	{
	    esriTinRegularEdge = 0,
	    esriTinSoftEdge = 1,
	    esriTinHardEdge = 2,
	}
	
        /// <summary>
        /// Zero-based ordinals 0 to 2, with esriTinNode as the default.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("AAA119B0-0B51-11D3-AE25-000000000000")]
	public enum esriTinElementType
	{
	    esriTinNode = 0,
	    esriTinEdge = 1,
	    esriTinTriangle = 2,
	}
	
        /// <summary>
        /// Seventy-six error codes, consecutive from -2147200000 up to -2147199925, each one
        /// greater than the one above it. A code's offset from the first gives its position; for
        /// example, E_TIN_EMPTY_OBJECT is -2147200000 + 3 = -2147199997.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("D480C984-2B4D-11D3-AB2E-0008C73FD50C")]
	public enum esriTinError
	{
	    E_TIN_WORKSPACE_EXISTS = -2147200000,
	    E_TIN_WORKSPACE_NOT_CONNECTED = -2147199999,
	    E_TIN_WORKSPACE_ALREADY_CONNECTED = -2147199998,
	    E_TIN_EMPTY_OBJECT = -2147199997,
	    E_TIN_WRONG_DATASET_TYPE = -2147199996,
	    E_TIN_WRONG_TOPOLOGY = -2147199995,
	    E_TIN_NUMERIC_LIMIT = -2147199994,
	    E_TIN_FAILED_TO_OPEN = -2147199993,
	    E_TIN_FAILED_TO_SAVE = -2147199992,
	    E_TIN_FAILED_TO_COPY = -2147199991,
	    E_TIN_FAILED_TO_RENAME = -2147199990,
	    E_TIN_FAILED_TO_DELETE = -2147199989,
	    E_TIN_FILE_EXISTS = -2147199988,
	    E_TIN_OPERATION_NOT_SUPPORTED = -2147199987,
	    E_TIN_OUT_OF_MEMORY = -2147199986,
	    E_TIN_IN_EDIT_MODE = -2147199985,
	    E_TIN_NOT_IN_EDIT_MODE = -2147199984,
	    E_TIN_CANNOT_CREATE_GEOMETRY = -2147199983,
	    E_TIN_POLYGON_NOT_DEFINED = -2147199982,
	    E_TIN_POLYLINE_NOT_DEFINED = -2147199981,
	    E_TIN_HAS_VOID_Z = -2147199980,
	    E_TIN_HAS_NO_VALUE = -2147199979,
	    E_TIN_NODE_UNDELETABL = -2147199978,
	    E_TIN_FIELD_ALREADY_EXISTS = -2147199977,
	    E_TIN_OBJECT_NOT_EMPTY = -2147199976,
	    E_TIN_WRONG_FIELD_TYPE = -2147199975,
	    E_TIN_WRONG_GEOMETRY_TYPE = -2147199974,
	    E_TIN_NEED_VALUE = -2147199973,
	    E_TIN_FAILED_TO_OVER_WRITE = -2147199972,
	    E_TIN_ZERO_VALUE = -2147199971,
	    E_TIN_INDEX_OUT_OF_RANGE = -2147199970,
	    E_TIN_INVALID_NAME = -2147199969,
	    E_TIN_ALREADY_INITIALIZED = -2147199968,
	    E_TIN_MEMORY_TIN = -2147199967,
	    E_TIN_FAILED_TO_SWAP = -2147199966,
	    E_TIN_NAN = -2147199965,
	    E_TIN_SUPER_NODE = -2147199964,
	    E_TIN_FAILED_TO_CREATE_FILE = -2147199963,
	    E_TIN_FAILED_TO_OPEN_FILE = -2147199962,
	    E_TIN_FAILED_TO_DELETE_FILE = -2147199961,
	    E_TIN_GEOMETRY_HAS_NO_Z = -2147199960,
	    E_TIN_WRONG_VARIANT_TYPE = -2147199959,
	    E_TIN_WRONG_SURFACE_TYPE = -2147199958,
	    E_TIN_WRONG_ELEMENT_TYPE = -2147199957,
	    E_TIN_DIFFERENT_TIN = -2147199956,
	    E_TIN_FIELD_ERROR = -2147199955,
	    E_TIN_NEED_TRIANGLE_SEED = -2147199954,
	    E_TIN_WRONG_SEED_TYPE = -2147199953,
	    E_TIN_WRONG_GEN_SEED = -2147199952,
	    E_TIN_FAILED_UPDATE_SEED = -2147199951,
	    E_TIN_NODE_SHARED = -2147199950,
	    E_TIN_INTERNAL_ERROR = -2147199949,
	    E_TIN_FILTER_REQUIRED = -2147199948,
	    E_TIN_NO_SPATIALREF_INFO = -2147199947,
	    E_TIN_NOT_PROJECTED_SYSTEM = -2147199946,
	    E_TIN_METADATA_ERROR = -2147199945,
	    E_TIN_CANNOT_CREATE_OBJ = -2147199944,
	    E_TIN_UPDATE_ERROR = -2147199943,
	    E_TIN_BAD_CLASS_BREAKS = -2147199942,
	    E_TIN_BAD_CLASS_CODES = -2147199941,
	    E_TIN_UNSUPPORTED_SPATIAL_REFERENCE = -2147199940,
	    E_TIN_LICENSE_NOT_AVAILABLE = -2147199939,
	    E_TIN_EXTENSION_DISABLED = -2147199938,
	    E_TIN_BELOW_V8 = -2147199937,
	    E_TIN_IN_MEMORY_EDIT = -2147199936,
	    E_TIN_WRONG_EDGE_TYPE = -2147199935,
	    E_TIN_BAD_VALUE = -2147199934,
	    E_TIN_FATAL = -2147199933,
	    E_TIN_FDS_FATAL = -2147199932,
	    E_TIN_CANCELLED = -2147199931,
	    E_TIN_MUST_BE_DELAUNAY = -2147199930,
	    E_TIN_XML_CORRUPTED = -2147199929,
	    E_TIN_INVALID_LANDXML_FILE = -2147199928,
	    E_TIN_FAILED_RESET_EXTENT = -2147199927,
	    E_TIN_NULL_FIELD_VALUE = -2147199926,
	    /// <summary>
	    /// Last of the run; a code appended here would take -2147199924 to keep the sequence
	    /// consecutive.
	    /// </summary>
	    E_TIN_UNHANDLED_EXCEPTION = -2147199925,
	}
	
        /// <summary>
        /// Bits 1, 2 and 4; the two tag-based members OR to 6. esriTinNothing is a bit of its own,
        /// so it differs from an empty mask of 0.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("E7D0B88F-6C08-4BD4-99E3-D436E294D782")]
	public enum esriTinIgnoredElementType
	{
	    esriTinNothing = 1,
	    esriTinNodesWithNonZeroTag = 2,
	    esriTinNodesWithZeroTag = 4,
	}
	
        /// <summary>
        /// Ten bits from 1 to 512, so several combine in one value; for example, original plus snap
        /// is 4 | 256 = 260.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("08F07276-EBDB-44E3-8F1E-54F164F49CA8")]
	public enum esriTinNodeEditInfo
	{
	    esriTinNodeUnknown = 1,
	    esriTinNodeSuperNode = 2,
	    esriTinNodeOriginal = 4,
	    esriTinNodeDensified = 8,
	    esriTinNodeLineEnforce = 16,
	    esriTinNodeIntersection = 32,
	    esriTinNodeLineTouch = 64,
	    esriTinNodeCoincident = 128,
	    esriTinNodeSnap = 256,
	    esriTinNodeModified = 512,
	}
	
        /// <summary>
        /// Uses the same numbers as the same-named members of esriTinNodeEditInfo: 1, 2, 4, 8 and
        /// 32. Masking a value of that type with 1|2|4|8|32 = 47 leaves only bits that have names
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("DD52820C-AD49-11D5-ABB8-0008C73FD50C")]
	public enum esriTinNodeSourceType
	{
	    esriTinUnknown = 1,
	    esriTinSuperNode = 2,
	    esriTinOriginal = 4,
	    esriTinDensified = 8,
	    /// <summary>
	    /// Skips 16, which esriTinNodeEditInfo gives to esriTinNodeLineEnforce, so that this member
	    /// stays equal to esriTinNodeIntersection.
	    /// </summary>
	    esriTinIntersection = 32,
	}
	
        /// <summary>
        /// Five bits from 1 to 16; all together give 31.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("DA08AC5A-1C12-11D2-A559-0000F8774F0F")]
	public enum esriTinQualification
	{
	    esriTinAll = 1,
	    esriTinInsideTin = 2,
	    esriTinInsideDataArea = 4,
	    esriTinSingleEdge = 8,
	    esriTinDoubleEdges = 16,
	}
	
        /// <summary>
        /// Zero-based ordinals 0 to 3, with esriTinSelectionNew as the default.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("5B52CFFC-B4AB-11D3-AB4D-0008C73FD50C")]
	public enum esriTinSelectionType
	{
	    esriTinSelectionNew = 0,
	    esriTinSelectionAdd = 1,
	    esriTinSelectionSubtract = 2,
	    esriTinSelectionFlip = 3,
	}
	
        /// <summary>
        /// Nineteen zero-based ordinals, 0 to 18, without gaps. They are not bits: 1 | 2 = 3 is
        /// esriTinHardErase.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("991254E6-03D7-11D3-9F8A-00C04F8ECE27")]
	public enum esriTinSurfaceType
	{
	    esriTinContour = 0,
	    esriTinHardLine = 1,
	    esriTinHardClip = 2,
	    esriTinHardErase = 3,
	    esriTinHardReplace = 4,
	    esriTinHardValueFill = 5,
	    esriTinZLessHardLine = 6,
	    esriTinZLessHardClip = 7,
	    esriTinZLessHardErase = 8,
	    esriTinSoftLine = 9,
	    esriTinSoftClip = 10,
	    esriTinSoftErase = 11,
	    esriTinSoftReplace = 12,
	    esriTinSoftValueFill = 13,
	    esriTinZLessSoftLine = 14,
	    esriTinZLessContour = 15,
	    esriTinZLessSoftClip = 16,
	    esriTinZLessSoftErase = 17,
	    esriTinMassPoint = 18,
	}
	
        /// <summary>
        /// Ordinals 0 to 6; the first three match esriSurfaceConversionType above by name and
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("E5F6536A-C756-11D2-9F6F-00C04F8ECE27")]
	public enum esriTinTrianglePropertyType
	{
	    esriTinDegreeSlope = 0,
	    esriTinPercentageSlope = 1,
	    esriTinDegreeAspect = 2,
	    esriTinArea = 3,
	    esriTinSurfaceArea = 4,
	    esriTinPerimeter = 5,
	    esriTinSurfacePerimeter = 6,
	}
	
        /// <summary>
        /// Two ordinals, 0 and 1, with esriTin70001 as the default.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("C8E107FE-BDB5-11D5-ABBB-0008C73FD50C")]
	public enum esriTinVersion
	{
	    esriTin70001 = 0,
	    esriTin80001 = 1,
	}
	
        /// <summary>
        /// Zero-based ordinals 0 to 3, with esriTCChain as the default.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("9300E362-EA86-11D1-AECC-0000F80372B4")]
	public enum esriTopoConfiguration
	{
	    esriTCChain = 0,
	    esriTCLoop = 1,
	    esriTCStar = 2,
	    esriTCMesh = 3,
	}
	
        /// <summary>
        /// Two values with esriTDTo at 0, so an unassigned direction reads as esriTDTo.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("6490DAF0-14C6-11D1-AE40-0000F80372B4")]
	public enum esriTopoDirection
	{
	    esriTDTo = 0,
	    esriTDFrom = 1,
	}
	
        /// <summary>
        /// Two values with esriTSLeft at 0, so an unassigned side reads as esriTSLeft.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("BC471DF4-14C6-11D1-AE40-0000F80372B4")]
	public enum esriTopoSide
	{
	    esriTSLeft = 0,
	    esriTSRight = 1,
	}
}
