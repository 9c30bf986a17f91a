/*
 * Holds the shared string values the engine refers to by name: keys for function inputs and
 * outputs, GUID strings identifying functions, error codes with their messages, and setting keys.
 * A nested class pairs extension, environment and manager names with brace-wrapped GUID strings.
 * Nothing here computes anything, and callers can read the fields in any order. The outer members
 * are public static fields rather than constants, so they are read at run time and any code may
 * reassign them, which changes the value every later reader sees. The nested members are const, so
 * their literals are copied into referencing code when it is compiled.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, and ComVisible(false)
    /// keeps the type out of COM exports, so its members are reached as ordinary .NET statics.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    ComVisible(false)]
    public class Constants
    {
        #region Function Builder Constants
        /// <summary>
        /// Input keys: each value repeats its field name in Pascal case without the Name suffix.
        /// Azimuth, distance, enum and point keys are numbered 1 to 4, and Booleans 1 to 8.
        /// </summary>
        public static string inAzimuth1Name = "InAzimuth1";
        public static string inAzimuth2Name = "InAzimuth2";
        public static string inAzimuth3Name = "InAzimuth3";
        public static string inAzimuth4Name = "InAzimuth4";
        public static string inBool1Name = "InBool1";
        public static string inBool2Name = "InBool2";
        public static string inBool3Name = "InBool3";
        public static string inBool4Name = "InBool4";
        public static string inBool5Name = "InBool5";
        public static string inBool6Name = "InBool6";
        public static string inBool7Name = "InBool7";
        public static string inBool8Name = "InBool8";
        public static string inDistance1Name = "InDistance1";
        public static string inDistance2Name = "InDistance2";
        public static string inDistance3Name = "InDistance3";
        public static string inDistance4Name = "InDistance4";
        /// <summary>
        /// Enum and point keys follow the same 1-to-4 numbering; the digit is part of the string,
        /// so keys that differ only by number are distinct exact values.
        /// </summary>
        public static string inEnum1Name = "InEnum1";
        public static string inEnum2Name = "InEnum2";
        public static string inEnum3Name = "InEnum3";
        public static string inEnum4Name = "InEnum4";
        public static string inPoint1Name = "InPoint1";
        public static string inPoint2Name = "InPoint2";
        public static string inPoint3Name = "InPoint3";
        public static string inPoint4Name = "InPoint4";
        /// <summary>
        /// The MagVar keys break the pattern: their field names carry no Name suffix and differ
        /// from their values only in the first letter's case. Only the value keys are numbered 1 to
        /// 4; the year and source keys are single.
        /// </summary>
        public static string inMagVarYear = "InMagVarYear";
        public static string inMagVarSource = "InMagVarSource";
        public static string inMagVarValue1 = "InMagVarValue1";
        public static string inMagVarValue2 = "InMagVarValue2";
        public static string inMagVarValue3 = "InMagVarValue3";
        public static string inMagVarValue4 = "InMagVarValue4";

        public static string NullRefParameter = "NullRefParameter";

        /// <summary>
        /// SpatialCutoff and SpatialInterval, like NullRefParameter above, use the field name
        /// itself as the value, so the field and the key text are identical.
        /// </summary>
        public static string SpatialCutoff = "SpatialCutoff";
        public static string SpatialInterval = "SpatialInterval";

        /// <summary>
        /// Output keys mirror the input ones with an Out prefix: azimuth, distance and point keys
        /// each numbered 1 to 4, plus one unnumbered point-collection key.
        /// </summary>
        public static string outAzimuth1Name = "OutAzimuth1";
        public static string outAzimuth2Name = "OutAzimuth2";
        public static string outAzimuth3Name = "OutAzimuth3";
        public static string outAzimuth4Name = "OutAzimuth4";
        public static string outDistance1Name = "OutDistance1";
        public static string outDistance2Name = "OutDistance2";
        public static string outDistance3Name = "OutDistance3";
        public static string outDistance4Name = "OutDistance4";
        public static string outPoint1Name = "OutPoint1";
        public static string outPoint2Name = "OutPoint2";
        public static string outPoint3Name = "OutPoint3";
        public static string outPoint4Name = "OutPoint4";
        public static string outPointCollectionName = "OutPointCollection";

        /// <summary>
        /// These two values contain a space and are mixed case, unlike the other keys here, so an
        /// exact string match against them must keep both the space and the capitalisation.
        /// </summary>
        public static string RhumblineArcName = "Rhumbline Arc";
        public static string GeodesicArcName = "Geodesic Arc";
        #endregion

        #region FunctionGUIDs
        /// <summary>
        /// Function identifiers are stored as bare GUID text, without braces and with mixed-case
        /// hex digits. System.Guid parsing accepts this form whatever the braces or case, but an
        /// ordinal string comparison with a braced or differently cased GUID would not match.
        /// </summary>
        public static string FBAzimuthAzimuthGuid = "F1EBDFB5-9FAF-4680-956F-5DB707C5FDEE";
        public static string FBCircleAzimuthGuid = "98A539F0-D0A9-4847-B2FE-E3A9FF8B3E8B";
        public static string FBCircleCircleGuid = "801C78DF-91FB-4621-BBC5-8340EA1817B3";
        public static string FBGeodesicArcGuid = "E88F2146-3A3D-4b95-B1C3-F096CC6DFA0B";
        public static string FBGeodesicArcEndEndGuid = "AE7ED37C-C9C4-44a7-8BD1-1875CDB59842";
        public static string FBGeodesicArcAzEndGuid = "5A6944FE-6FA3-4c3b-8556-F4BEBB576E9B";
        public static string FBGeodesicBufferGuid = "F09A0607-4550-4b02-9ECB-A160BD742A22";
        public static string FBGeodesicBufferByAzAndDistGuid = "19419454-9F4D-427c-8C61-682EA70461A8";
        public static string FBGeodesicCircleGuid = "30548BE0-F4D5-46d0-BEB0-AFDA08A74E3C";
        public static string FBGeodesicSectorGuid = "06E93224-FEDC-4848-B182-42C6FC7DB1C8";
        public static string FBGreatCircleArcGuid = "2997AE34-E445-4e6f-892E-4CB1FAA9C200";
        public static string FBInverseGuid = "8E13C7DB-9121-477a-974E-2552FEC0BBB0";
        public static string FBMeasureMagCourseGuid = "AD499687-647F-4331-9E6A-7A8E9C910331";
        public static string FBNavMagCourseAlongDistGuid = "6B31F8C7-AB20-4bb2-B3C2-CBBE3D006F32";
        public static string FBSimplePolylineGuid = "58BA0AD0-1D89-4ac5-AA4A-FFF38BEDE615";
        public static string FBSimplePolygonGuid = "BA3A595B-DB61-4395-93BB-1569979AAFDB";
        public static string FBSimplePointGuid = "9BB22C93-ADAF-4198-9969-9AF7F22C1CCE";
        public static string FBReferenceLatitudeGuid = "B8E27468-44B0-4618-9577-E7F476BCF8F4";
        public static string FBReferenceLongitudeGuid = "FC155575-5CA3-4da5-AF38-62643FB90CF4";
        public static string FBRhumblineArcGuid = "6C41A14E-D39E-42fa-861B-C302D4DE4E09";
        public static string FBSegmentDistanceGuid = "806B4631-5743-40e7-B978-B2CF4DF1F343";
        public static string FBSegmentAzimuthGuid = "766E4027-14B2-4464-A0BB-BE205C55360E";
        public static string FBSegmentIntersectionGuid = "ADFCA05D-A63A-4bd0-840D-92D13040908F";
        /// <summary>
        /// Although it sits in the GUID region, this value is a plain phrase with a space, and its
        /// field name lacks the Guid suffix the others carry; parsing it as a Guid throws a
        /// FormatException.
        /// </summary>
        public static string FBConflatedGeometry = "Conflated Geometry";
        #endregion

        #region Error Messages/Codes
        /// <summary>
        /// Messages are plain English sentences. Codes are strings, not integers, so comparing or
        /// formatting them needs no numeric conversion, and their text is kept exactly as written.
        /// </summary>
        public static string AzimuthsIdenticalErrorString = "Input azimuths cannot be identical";
        public static string BufferZeroErrorString = "Input buffer must be non-zero";
        public static string DistanceZeroErrorString = "Input distance must be non-zero";
        /// <summary>
        /// As written, the codes form two runs: 5000 to 5002 for validation, point and function
        /// failures, and 6000 to 6004 for null point, parameter list, parameter, polyline and
        /// polygon. Each code string is distinct.
        /// </summary>
        public static string FunctionExceptionErrorCode = "5002";
        /// <summary>
        /// Most codes have a matching ErrorString or String field beside them, but
        /// FunctionExceptionErrorCode has no message. The identical-input and zero-value messages
        /// have no code.
        /// </summary>
        public static string NullParameterErrorCode = "6002";
        public static string NullParameterErrorString = "Null Parameter";
        public static string NullParameterListErrorCode = "6001";
        public static string NullParameterListErrorString = "Null Parameter List";
        /// <summary>
        /// NullPointErrorCode and PointErrorCode use different codes and different wording for a
        /// missing point, so which one a caller raises changes the code reported.
        /// </summary>
        public static string NullPointErrorCode = "6000";
        public static string NullPointErrorString = "Point was null";
        public static string NullPolygonErrorCode = "6004";
        public static string NullPolygonErrorString = "Polygon was null";
        public static string NullPolylineErrorCode = "6003";
        public static string NullPolylineErrorString = "Polyline was null";
        public static string PointErrorCode = "5001";
        public static string PointErrorString = "Input point is null";
        public static string PointsIdenticalString = "Input points cannot be identical";
        /// <summary>
        /// Unlike the non-zero messages around it, this one states a strict lower bound, greater
        /// than zero, so its wording also rules out negative radii.
        /// </summary>
        public static string RadiusZeroErrorString = "Radius must be greater than zero";
        public static string ValidationFailedCode = "5000";
        public static string ValidationFailedString = "Validation Failed";
        public static string ValueZeroErrorString = "Value must be non-zero";
        #endregion

        #region Feature Builder Properties
        // project
        public static string FBProjectName = "PLTS_FEATUREBUILDER";

        // PLTSFoundationSettings
        public static string FBAngularPrecision = "ANGULAR_PRECISION";
        /// <summary>
        /// Setting keys are upper snake case, unlike the Pascal-case parameter keys above. Each
        /// value differs from its field name, so finding a setting by its text means using the
        /// value.
        /// </summary>
        public static string FBAngularUnit = "ANGULAR_UNIT";
        public static string FBAutoRecurMagVar = "AUTO_RECURSIVE_MAG_VAR";
        public static string FBCoordinateFormat = "COORDINATE_FORMAT";
        public static string FBDensificationValue = "DENSIFICATION_VALUE";
        public static string FBIsRoundingOn = "IS_ROUNDING_ON";
        public static string FBIsSnappingOn = "IS_SNAPPING_ON";
        public static string FBLinearPrecision = "LINEAR_PRECISION";
        public static string FBLinearUnit = "LINEAR_UNIT";
        /// <summary>
        /// The X and Y bounds are four separate keys, one for each bound on each axis.
        /// </summary>
        public static string FBMaxX = "MAX_X";
        public static string FBMaxY = "MAX_Y";
        public static string FBMinX = "MIN_X";
        public static string FBMinY = "MIN_Y";
        public static string FBProjectionSystem = "PROJECTION_SYSTEM";
        public static string FBSegmentLength = "SEGMENT_LENGTH";
        public static string FBSnappingTolerance = "SNAPPING_TOLERANCE";
        public static string FBSnappingTolUnits = "SNAPPING_TOLERANCE_UNITS";
        public static string FBUseProjCoordSys = "USE_PROJECTED_COORDINATE_SYSTEM";
        /// <summary>
        /// FBCurrentGeomInter's value contains an FBGEOMETRY segment that its abbreviated field
        /// name does not spell out.
        /// </summary>
        public static string FBAutoCoordType = "AUTO_COORD_TYPE";
        public static string FBCurrentSpatLib = "CURRENT_SPATIAL_LIBRARY";
        public static string FBCurrentGeomLib = "CURRENT_GEOMETRY_LIBRARY";
        public static string FBCurrentGeomInter = "CURRENT_FBGEOMETRY_INTERPRETER";

        /// <summary>
        /// Each prefix ends with an underscore, so appending a suffix yields a complete key.
        /// </summary>
        public static string FBOrderPrefix = "ORDER_"; 
        public static string FBVisibilityPrefix = "VISIBILITY_";
        public static string FBAliasPrefix = "ALIAS_";
        /// <summary>
        /// FEATURE_DATASET_NAME and FEATURE_DATASET_NAMES differ only by the final S, so a
        /// starts-with match on the singular key also matches the plural one.
        /// </summary>
        public static string FBFeatDSName = "FEATURE_DATASET_NAME";
        public static string FBFeatDSNames = "FEATURE_DATASET_NAMES";

        public static string FBScratchSR = "SCRATCH_SPATIALREF";
        /// <summary>
        /// This key is COORDINATE_PRECISION. The decimal-degree masks read their precision under
        /// the literal category "PLTS Foundation Settings" and name "Coordinate Precision" instead,
        /// so changing this value does not affect them.
        /// </summary>
        public static string FBCoordPrecision = "COORDINATE_PRECISION";
        public static string FBIsXCoordFirst = "IS_X_COORD_FIRST";
        /// <summary>
        /// The three scratch ids are digit strings, not numbers, so they compare as text.
        /// </summary>
        public static string FBScratchSRId0 = "0";
        public static string FBScratchSRId1 = "1";
        public static string FBScratchSRId2 = "2";
        public static string FBUseExistingScratch = "USE_EXISTING_SCRATCH";
        public static string FBScratchDBLocation = "SCRATCH_WORKSPACE_LOCATION";

        #endregion

        #region Production Mapping GUIDs
        /// <summary>
        /// A nested sealed holder of const strings. Most entries come in pairs: a Name whose value
        /// matches the field name up to letter case, and a GUID string wrapped in braces. Being
        /// const, each literal is copied into its callers at compile time.
        /// </summary>
        public sealed class ProductionMappingConstants
        {
            #region Tools

            /// <summary>
            /// The three extension names are display-style phrases with spaces, and this class
            /// pairs no GUID with any of them.
            /// </summary>
            public const string ProductionMappingExtensionName = "Production Mapping";
            public const string ProductionFrameworkExtensionName = "Production Framework";
            public const string PCatInfoExtensionName = "Product Catalog Info Extension";

            /// <summary>
            /// Four environment pairs follow: PCAT, PL, PD and PN. Their GUID strings are braced,
            /// unlike the unbraced function GUIDs of the outer class, which matters for exact text
            /// comparison.
            /// </summary>
            public const string PCATEnvironmentName = "PCatEnvironment";
            public const string PCATEnvironmentGuidStr = "{4077DC44-49C8-4FE8-A11A-80188AA9E806}";

            public const string PLEnvironmentName = "PLEnvironment";
            public const string PLEnvironmentGuidStr = "{05F01A95-3D9B-49df-8856-4729E9A9E341}";

            public const string PDEnvironmentName = "PDEnvironment";
            public const string PDEnvironmentGuidStr = "{273E009E-190B-4726-8A44-B95851B6B485}";

            public const string PNEnvironmentName = "PNEnvironment";
            public const string PNEnvironmentGuidStr = "{070FC97F-4561-4553-B4E9-AD05DCB7AF9C}";

            #region ArcGIS Versioning Improvements
            /// <summary>
            /// Twenty-nine manager pairs follow, in three groups by prefix: twelve beginning CDB,
            /// CDR or CKB, twelve beginning PCAT, and five beginning PN.
            /// </summary>
            public const string CDBToolVersionManagerName = "CDBToolVersionManager";
            public const string CDBToolVersionManagerGuidStr = "{7DDF4C6B-782C-415C-A291-8D9A9B808584}";

            public const string CDRInstanceManagerName = "CDRInstanceManager";
            public const string CDRInstanceManagerGuidStr = "{93262D26-285A-4623-82D0-535558821B76}";

            public const string CDRModelVersionManagerName = "CDRModelVersionManager";
            public const string CDRModelVersionManagerGuidStr = "{B1FE3672-CECF-4F5E-B0E8-D9E359B9AF10}";

            public const string CKBDatabaseManagerName = "CKBDatabaseManager";
            public const string CKBDatabaseManagerGuidStr = "{D5F8EFBC-CB25-4112-9DE9-8455C8A6392E}";

            public const string CKBDatasetManagerName = "CKBDatasetManager";
            public const string CKBDatasetManagerGuidStr = "{85D3CE23-2382-44c4-BE62-F616457529AE}";

            public const string CKBFileDataManagerName = "CKBFileDataManager";
            public const string CKBFileDataManagerGuidStr = "{8F767025-06A4-4090-97A1-6517D38B4A90}";

            public const string CKBFileManagerName = "CKBFileManager";
            public const string CKBFileManagerGuidStr = "{91DE885A-3A5F-4DD7-99B0-D334B731709C}";

            public const string CKBFileVersionManagerName = "CKBFileVersionManager";
            public const string CKBFileVersionManagerGuidStr = "{E0834196-EB63-407F-97F4-158824E5ED67}";

            public const string CKBModelManagerName = "CKBModelManager";
            public const string CKBModelManagerGuidStr = "{5115C2FB-5B02-4A58-AF72-68BD68ED10D5}";

            public const string CKBModelVersionManagerName = "CKBModelVersionManager";
            public const string CKBModelVersionManagerGuidStr = "{1B08819A-A575-48E1-A9E1-B8C916A88744}";

            public const string CKBSpatialRefManagerName = "CKBSpatialRefManager";
            /// <summary>
            /// This GUID field ends in GuidString, not GuidStr like every other pair in this class,
            /// so a search by field-name pattern would miss it.
            /// </summary>
            public const string CKBSpatialRefManagerGuidString = "{CED30522-74F9-4FEA-8F7E-A2E6F2C777B5}";

            public const string CKBUserManagerName = "CKBUserManager";
            public const string CKBUserManagerGuidStr = "{AA6FADE7-B133-4387-A21C-D92134781554}";

            /// <summary>
            /// PCAT field names are in capitals while their values use PCat, so a case-sensitive
            /// comparison must use the value's casing.
            /// </summary>
            public const string PCATAOIManagerName = "PCatAOIManager";
            public const string PCATAOIManagerGuidStr = "{D727A780-F0CF-4555-855A-B38BB1EB7762}";

            public const string PCATClassManagerName = "PCatClassManager";
            public const string PCATClassManagerGuidStr = "{970CF8C4-A3C0-4EBF-BFB1-F668BEEF191D}";

            public const string PCATClassVersionDatasetRelationshipManagerName = "PCatClassVersionDatasetRelationshipManager";
            public const string PCATClassVersionDatasetRelationshipManagerGuidStr = "{6E0B5838-A60C-4308-8DBA-6D6BEA461A78}";

            public const string PCATClassVersionManagerName = "PCatClassVersionManager";
            public const string PCATClassVersionManagerGuidStr = "{8A5C52C4-F04B-4826-9183-08BB9A49533A}";

            public const string PCATEntryFileRelationshipManagerName = "PCatEntryFileRelationshipManager";
            public const string PCATEntryFileRelationshipManagerGuidStr = "{28397966-4BE2-4E5B-8266-83A956021F9A}";

            public const string PCATEntryTypeManagerName = "PCatEntryTypeManager";
            public const string PCATEntryTypeManagerGuidStr = "{415DA968-3379-4D75-9336-8AD81FD80477}";

            public const string PCATInstanceManagerName = "PCatInstanceManager";
            public const string PCATInstanceManagerGuidStr = "{5D00771C-D00B-407A-A8B5-EEDA207D07B0}";

            public const string PCATPermissionManagerName = "PCatPermissionManager";
            public const string PCATPermissionManagerGuidStr = "{7254C4D6-9B51-4757-A1B6-CFDB4F9EEDF0}";

            public const string PCATProductManagerName = "PCatProductManager";
            public const string PCATProductManagerGuidStr = "{52C4AA6E-9659-4DF2-823A-A6EF4F8F64B0}";

            public const string PCATRelationshipManagerName = "PCatRelationshipManager";
            public const string PCATRelationshipManagerGuidStr = "{1FD7C600-F32C-4D3F-A084-D35ED6220BC3}";

            public const string PCATSeriesManagerName = "PCatSeriesManager";
            public const string PCATSeriesManagerGuidStr = "{DDBE3461-E301-4590-B22C-F95DC4A7360F}";

            public const string PCATSolutionManagerName = "PCatSolutionManager";
            public const string PCATSolutionManagerGuidStr = "{0A1A2CE8-77D3-4FE3-B9A7-78F051A7A571}";

            public const string PNClassVersionQueryManagerName = "PNClassVersionQueryManager";
            public const string PNClassVersionQueryManagerGuidStr = "{52E0749B-E62D-42C6-953A-406B62D5FAA7}";

            public const string PNCustomObjectManagerName = "PNCustomObjectManager";
            public const string PNCustomObjectManagerGuidStr = "{CB15AB3D-608E-4f75-BF14-811883C04938}";

            public const string PNExtractionExclusionManagerName = "PNExtractionExclusionManager";
            public const string PNExtractionExclusionManagerGuidStr = "{76C79DD8-9892-4534-9396-9C35F302EEA5}";

            public const string PNExtractionQueryManagerName = "PNExtractionQueryManager";
            public const string PNExtractionQueryManagerGuidStr = "{B88D457F-D3E5-434F-BDDD-95095AC05D9C}";

            public const string PNReplicationHistoryManagerName = "PNReplicationHistoryManager";
            public const string PNReplicationHistoryManagerGuidStr = "{1A9D96DD-0263-4894-B6E6-3D145C4B98B2}";

            #endregion

            #endregion
        }
        #endregion
    }
}
