/*
 * Declares the integer-backed enumerations and two packed structs that code on both sides of a COM
 * interop boundary shares. They cover environment property keys, geometry and unit codes, conflict
 * kinds, directory and file path selectors, error codes and status levels. Nothing here holds
 * state or runs logic: each type only fixes numeric values that every user must agree on, so
 * renumbering a member changes what is sent and read. Several enums give one value two names,
 * which matters wherever a value is mapped back to a name. The structs fix a byte-exact layout for
 * colour and pixel data.
 */
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The Guid attribute gives the enum a fixed identity when it is exported to a COM type
    /// library, so it should stay the same if the enum is renamed or reordered.
    /// </summary>
    [Guid("583D0B90-D9A3-4124-B9B1-0596E8F380FD")]
    public enum pltsFBEnvironmentProperties : int
    {
        /// <summary>
        /// Keys run 0 to 36 with no gaps, 37 members in all; inserting a member anywhere but the
        /// end would shift every later key by one.
        /// </summary>
        pltsFBEPAngularPrecision = 0,
        pltsFBEPAngularUnit = 1,
        pltsFBEPAutoRecursiveMagVar = 2,
        pltsFBEPCoordinateFormat = 3,
        pltsFBEPCoordinateMaskList = 4,
        pltsFBEPCoordinatePrecision = 5,
        pltsFBEPCurrentFBFunction = 6,
        pltsFBEPCurrentFBParameterList = 7,
        pltsFBEPDensificationValue = 8,
        pltsFBEPCurrentFBFunctionSettings = 9,
        pltsFBEPFeatureDatasetName = 10,
        pltsFBEPFeatureDatasetNames = 11,
        pltsFBEPFunctionDisplay = 12,
        pltsFBEPFunctionList = 13,
        pltsFBEPCurrentInterpreter = 14,
        pltsFBEPIsRoundingOn = 15,
        pltsFBEPIsSnappingOn = 16,
        pltsFBEPIsXCoordinateShownFirst = 17,
        pltsFBEPGeodesyLibraryList = 18,
        pltsFBEPGeometryLibraryList = 19,
        pltsFBEPLinearPrecision = 20,
        pltsFBEPLinearUnit = 21,
        pltsFBEPMaxXCoordinate = 22,
        pltsFBEPMaxYCoordinate = 23,
        pltsFBEPMinXCoordinate = 24,
        pltsFBEPMinYCoordinate = 25,
        pltsFBEPProjectionSystem = 26,
        pltsFBEPSegmentLength = 27,
        pltsFBEPSnappingTolerance = 28,
        pltsFBEPSnappingToleranceUnits = 29,
        pltsFBEPUseProjectionCoordinateSystem = 30,
        pltsFBEPCurrentGeodesyLibraryType = 31,
        pltsFBEPScratchSpatialReference = 32,
        pltsFBEPAutoCoordinateType = 33,
        pltsFBEPCoordinateDisplayProperty = 34,
        pltsFBEPUseExistingScratchProperty = 35,
        pltsFBEPScratchDatabaseProperty = 36,
    }

    [Guid("EEA3B982-AAC2-40DF-8324-5AE5F8D43A7C")]
    public enum pltsFBFeatureDatasetState : int
    {
        /// <summary>
        /// As the 0 member, pltsFBFDSUnavailable is the value an unassigned field or
        /// default(pltsFBFeatureDatasetState) holds.
        /// </summary>
        pltsFBFDSUnavailable = 0,
        pltsFBFDSNotEditable = 1,
        pltsFBFDSEditable = 2,
    }

    [Guid("3143B659-ED79-4AAE-B30C-A08272AD246C")]
    public enum pltsFBGeodesicArcRefPointType : int
    {
        pltsFBGeodesicArcFromPoint = 0,
        pltsFBGeodesicArcToPoint = 1,
        pltsFBGeodesicArcCenterPoint = 2,
    }

    [Guid("09B6AD51-553F-4A6F-9A46-A4BB57EB2928")]
    public enum pltsFBGeometryLibraryMethods : int
    {
        pltsFBGLMCreateCircle = 0,
        pltsFBGLMCreateCircularArcFromAzimuths = 1,
        pltsFBGLMCreateCircularArcFromEndPoints = 2,
        pltsFBGLMCreateDensifiedLineFromAzimuthDistance = 3,
        pltsFBGLMCreateEllipse = 4,
        pltsFBGLMCreateEllipticArc = 5,
        pltsFBGLMCreateFilletArc = 6,
        pltsFBGLMCreateLineFromAzimuthDistance = 7,
        pltsFBGLMCreateLineFromEndPoints = 8,
        pltsFBGLMIntersectLines = 9,
        pltsFBGLMLineToPolyline = 10,
        pltsFBGLMQueryPointOnLine = 11,
        pltsFBGLMSplitLine = 12,
    }

    [Guid("8A6C58D4-DA2C-4DB6-8BEE-D4FF81CE76C7")]
    public enum pltsFBGeometryType : int
    {
        /// <summary>
        /// pltsFBGTLinearSegment is 0, so an uninitialised geometry type reads as a linear segment,
        /// not as pltsFBGTUndefinedGeometryType.
        /// </summary>
        pltsFBGTLinearSegment = 0,
        pltsFBGTPoint = 1,
        pltsFBGTGreatCircle = 2,
        pltsFBGTRhumbLine = 3,
        pltsFBGTGeodesicArc = 4,
        pltsFBGTGeodesicCircle = 5,
        pltsFBGTGeodesicSector = 6,
        pltsFBGTConflatedGeometry = 7,
        /// <summary>
        /// The undefined marker sits at 8 among the real types, so a test such as value &gt;
        /// pltsFBGTConflatedGeometry also matches it along with the complex types 9 to 11.
        /// </summary>
        pltsFBGTUndefinedGeometryType = 8,
        pltsFBGTComplexPolygon = 9,
        pltsFBGTComplexPolyline = 10,
        pltsFBGTComplexPoints = 11,
    }

    public enum pltsFBKeyCombo : int
    {
        /// <summary>
        /// Values follow declaration order, not key codes: pltsFBKCQ is 5, so a character or
        /// virtual-key code cannot be cast straight to this enum.
        /// </summary>
        pltsFBKCNone = 0,
        pltsFBKCOne = 1,
        pltsFBKCTwo = 2,
        pltsFBKCThree = 3,
        pltsFBKCFour = 4,
        pltsFBKCQ = 5,
        pltsFBKCX = 6,
        pltsFBKCW = 7,
        pltsFBKCR = 8,
        pltsFBKCG = 9,
    }

    [Guid("5C02C96B-2EC2-4429-AF4C-BC786B0FE82F")]
    public enum pltsFBLinearUnits : int
    {
        /// <summary>
        /// Unit codes 1 to 12 name real units and 0 marks an unknown one, which is also the default
        /// value.
        /// </summary>
        pltsFBLUUnknownUnits = 0,
        pltsFBLUInches = 1,
        pltsFBLUPoints = 2,
        pltsFBLUFeet = 3,
        pltsFBLUYards = 4,
        pltsFBLUMiles = 5,
        pltsFBLUNauticalMiles = 6,
        pltsFBLUMillimeters = 7,
        pltsFBLUCentimeters = 8,
        pltsFBLUMeters = 9,
        pltsFBLUKilometers = 10,
        pltsFBLUDecimalDegrees = 11,
        pltsFBLUDecimeters = 12,
        /// <summary>
        /// pltsFBLUUnitsLast is the highest value, 13, so a loop running while value &lt;
        /// pltsFBLUUnitsLast visits 0 through 12.
        /// </summary>
        pltsFBLUUnitsLast = 13,
    }

    [Guid("E8452E02-14CF-41F8-903C-D0BBB7D45A0C")]
    public enum pltsFBMagVarSource : int
    {
        /// <summary>
        /// pltsFBMVSUnknown (0) and pltsFBMVSNone (1) are distinct values, so a test for one does
        /// not match the other.
        /// </summary>
        pltsFBMVSUnknown = 0,
        pltsFBMVSNone = 1,
        pltsFBMVSUserInput = 2,
        pltsFBMVSSourceField = 3,
        pltsFBMVSWorldMagneticModel = 4,
    }

    [Guid("25BABFE5-9688-4441-9897-9E423A7EF9DA")]
    public enum pltsFBMagVarYear : int
    {
        /// <summary>
        /// Each value is the year minus 2005: pltsFBMVY2010 is 2010 − 2005 = 5, and the range ends
        /// at 14 for 2019; a year outside 2005–2019 has no member.
        /// </summary>
        pltsFBMVY2005 = 0,
        pltsFBMVY2006 = 1,
        pltsFBMVY2007 = 2,
        pltsFBMVY2008 = 3,
        pltsFBMVY2009 = 4,
        pltsFBMVY2010 = 5,
        pltsFBMVY2011 = 6,
        pltsFBMVY2012 = 7,
        pltsFBMVY2013 = 8,
        pltsFBMVY2014 = 9,
        pltsFBMVY2015 = 10,
        pltsFBMVY2016 = 11,
        pltsFBMVY2017 = 12,
        pltsFBMVY2018 = 13,
        pltsFBMVY2019 = 14,
    }

    [Guid("E6FD9D4B-4150-4CD7-BF2E-344E05425A03")]
    public enum pltsFBMeasurementType : int
    {
        pltsFBMTAngular = 0,
        pltsFBMTLinear = 1,
        pltsFBMTNotApplicable = 2,
        pltsFBMTOther = 3,
    }

    [Guid("A5B1F03F-4539-4CBC-88AF-091DC1CC0836")]
    public enum pltsFBParameterListEnumerations : int
    {
        /// <summary>
        /// Members 1 to 3 share their names with pltsFBGeodesicArcRefPointType, pltsFBMagVarSource
        /// and pltsFBMagVarYear declared in this file; 0 is the unknown marker and the default.
        /// </summary>
        pltsFBPLEParameterEnumTypeUnknown = 0,
        pltsFBPLEGeodesicArcRefPointType = 1,
        pltsFBPLEMagVarSource = 2,
        pltsFBPLEMagVarYear = 3,
        pltsFBPLEDistanceOption = 4,
        pltsFBPLEBufferEndType = 5,
        pltsFBPLEDensificationType = 6,
    }

    [Guid("2C1970B5-2577-4366-8A36-DDC35CCC583A")]
    public enum pltsFBParameterType : int
    {
        pltsFBPTInput = 0,
        pltsFBPTOptionalInput = 1,
        pltsFBPTOutput = 2,
        pltsFBPTOptionalOutput = 3,
        pltsFBPTOther = 4,
    }

    [Guid("F5452046-FFCF-4356-9317-85DB9427EE57")]
    public enum pltsFBSignificantPointSourceType : int
    {
        pltsFBSPSTInput = 0,
        pltsFBSPSTSourceFeature = 1,
        pltsFBSPSTParametricOutput = 2,
        pltsFBSPSTOther = 3,
    }

    [Guid("9ABA055E-C0FF-4D54-A417-E2EC3249DD33")]
    public enum pltsFBSignificantPointType : int
    {
        pltsFBSPTFromPoint = 0,
        pltsFBSPTToPoint = 1,
        pltsFBSPTCenterPoint = 2,
        pltsFBSPTReferencePoint = 3,
        pltsFBSPTOther = 4,
    }

    [Guid("49B7C006-A3AA-4B2E-90A9-466404790081")]
    public enum pltsFBSpatialLibraryMethods : int
    {
        pltsFBSLMForward = 0,
        pltsFBSLMInverse = 1,
        pltsFBSLMSegmentIntersection = 2,
        pltsFBSLMAzimuthIntersection = 3,
        pltsFBSLMSegmentDistance = 4,
        pltsFBSLMCircleAzimuthIntersect = 5,
        pltsFBSLMCircleIntersection = 6,
        pltsFBSLMSegmentAzimuthIntersect = 7,
        pltsFBSLMPerpendicularFix = 8,
        pltsFBSLMLatitudeOnLongitudeAtSegment = 9,
        pltsFBSLMLongitudeOnLatitudeAtSegment = 10,
        pltsFBSLMGetRhumbLineEndPoint = 11,
        pltsFBSLMGetRhumbLineParameters = 12,
    }

    [Guid("B6766838-8DB6-4795-8BBC-B34B97EB0AA8")]
    public enum pltsFBSpatialLibraryType : int
    {
        /// <summary>
        /// pltsFBSLTGeodetic is 0, so an unset library type reads as geodetic.
        /// </summary>
        pltsFBSLTGeodetic = 0,
        pltsFBSLTCartesian = 1,
    }

    [Guid("212961B7-CF35-47AA-9549-F64A2EBAF7DF")]
    public enum pltsFBValueType : int
    {
        /// <summary>
        /// Values 0 to 6 name concrete kinds and 7 is the catch-all; the default is pltsFBVTBool.
        /// </summary>
        pltsFBVTBool = 0,
        pltsFBVTInt = 1,
        pltsFBVTDouble = 2,
        pltsFBVTString = 3,
        pltsFBVTFBPoint = 4,
        pltsFBVTFBPointCollection = 5,
        pltsFBVTEnum = 6,
        pltsFBVTOther = 7,
    }

    [Guid("1618D8F8-BCF1-4F73-87CF-0A7A8A0869F5")]
    public enum pltsFeatureClassContainerType : int
    {
        pltsFCCTFeatureDataset = 0,
        pltsFCCTWorkspace = 1,
        /// <summary>
        /// pltsAllFC below repeats 2, and the member after it has no initializer, so C# gives it
        /// the previous value plus one: 2 + 1 = 3.
        /// </summary>
        pltsFCCTFeatureDatasetAndWorkspace = 2,
        /// <summary>
        /// Every feature class of the workspace, as pltsFCCTFeatureDatasetAndWorkspace.
        /// </summary>
        pltsAllFC = 2,
        // Further names the desktop add-in (081) uses.
        pltsEnumTopLevelFeatureClasses,
    }

    [Guid("77526670-BBF9-46AF-A0C5-7575E38DB627")]
    public enum pltsHResults : int
    {
        /// <summary>
        /// The same number as productionErrors.E_PRODUCTION_MISSINGPRODUCTLIBRARYFIELDS, so casting
        /// either member to int gives equal codes.
        /// </summary>
        pltsHRMissingPLFields = -2147211030,
    }

    [Guid("858E4309-31A7-49D0-B7F3-EE5CBC1D91DE")]
    public enum pltsMagneticFields : int
    {
        /// <summary>
        /// Each value is a distinct power of two, so fields combine by bitwise OR and test by AND:
        /// Declination | Inclination is 8 + 16 = 24, and (24 &amp; 16) != 0 detects Inclination.
        /// </summary>
        Northerly = 1,
        Easterly = 2,
        Vertical = 4,
        Declination = 8,
        Inclination = 16,
        Horizontal_Intensity = 32,
        Total_Intensity = 64,
        Annual_Drift = 128,
        Grid_Variation = 256,
    }

    [Guid("870EDC86-085C-4630-A8B6-C3F48218B0CA")]
    public enum pnEventType : int
    {
        pnETChangeDatabase = 0,
        pnETChangedPermission = 1,
    }

    [Guid("14697109-6E91-4729-A1AA-82FAE7FBD8D6")]
    public enum pnServiceCustomCommands : int
    {
        /// <summary>
        /// Codes run 129 to 133 with no gaps.
        /// </summary>
        pnSCCMountDB = 129,
        pnSCCUnMountDB = 130,
        pnSCCRestoreFromBackup = 131,
        pnSCCCreateDB = 132,
        pnSCCCreateBackup = 133,
    }

    [Guid("AF1FEE62-35D3-48CF-AFD2-9F2C0A774DBA")]
    public enum productionCheckinConflictType : int
    {
        productionCCTNoConflict = 0,
        productionCCTConflicts = 1,
        productionCCTDataDrivenPageConflict = 2,
    }

    [Guid("2DC771A0-61A0-4448-A0DC-BCC8044BBEAB")]
    public enum productionCheckinOptions : int
    {
        /// <summary>
        /// Values 0 to 2 match productionCheckinResolveOptions one for one.
        /// </summary>
        productionCRUpdateMapWithInstanceProperties = 0,
        productionCRUpdateInstanceWithMapProperties = 1,
        productionCRLeaveConflictsUnresolved = 2,
    }

    public enum productionCheckinResolveOptions : int
    {
        /// <summary>
        /// Shares its numbers and member names with productionCheckinOptions, so casting through
        /// int, as (productionCheckinResolveOptions)(int)option, converts between the two without a
        /// lookup.
        /// </summary>
        productionCRUpdateMapWithInstanceProperties = 0,
        productionCRUpdateInstanceWithMapProperties = 1,
        productionCRLeaveConflictsUnresolved = 2,
    }

    [Guid("2D34C572-2682-456D-9A6E-A1C69248E5A0")]
    public enum productionDirectoryPath : int
    {
        /// <summary>
        /// Several later members reuse numbers from this list, so Enum.GetName and ToString may
        /// return either name for a shared value, and a switch cannot carry case labels for two
        /// names with one value.
        /// </summary>
        productionDPArcGISDesktopInstallDir = 0,
        productionDPProductionMappingInstallDir = 1,
        productionDPProductionMappingServerInstallDir = 2,
        productionDPReviewerInstallDir = 3,
        productionDPAeronauticalInstallDir = 4,
        productionDPNauticalInstallDir = 5,
        productionDPDefenseMappingInstallDir = 6,
        productionDPReviewerServerInstallDir = 7,
        productionDPBathymetryInstallDir = 8,
        productionDPArcGISDesktopBinDir = 9,
        productionDPProductionMappingBinDir = 10,
        productionDPProductionMappingServerBinDir = 11,
        productionDPReviewerBinDir = 12,
        productionDPAeronauticalBinDir = 13,
        productionDPNauticalBinDir = 14,
        productionDPDefenseMappingBinDir = 15,
        productionDPReviewerServerBinDir = 16,
        productionDPBathymetryBinDir = 17,
        /// <summary>
        /// Aliases: the Reviewer common files directory is 3, like productionDPReviewerInstallDir,
        /// and the Production Mapping one is 1, like productionDPProductionMappingInstallDir.
        /// </summary>
        productionDPReviewerCommonFilesDir = 3,
        productionDPProductionMappingCommonFilesDir = 1,
        productionDPReviewerCommonFilesBinDir = 12,
        productionDPProductionMappingCommonFilesBinDir = 10,
        productionDPTempDir = 18,
        productionDPCurrentUserDocumentsDir = 19,
        productionDPCurrentUserAppDataDir = 20,
        /// <summary>
        /// Shares 20 with productionDPCurrentUserAppDataDir, so the two cannot be told apart once
        /// stored as a number.
        /// </summary>
        productionDPCurrentUserInfoDBDir = 20,
        productionDPCurrentUserDocumentsXmlSettingsDir = 21,
        productionDPAllUsersAppDataDir = 22,
        productionDPAllUsersAppDataXmlSettingsDir = 23,
        productionDPAllUsersAppDataProductLibraryDir = 24,
        /// <summary>
        /// productionDPMaxValue is 25, and members after it take 26 to 44, so code that loops or
        /// range-checks up to productionDPMaxValue covers only 0 to 25.
        /// </summary>
        productionDPMaxValue = 25,
        productionDPCurrentUserArcGISSettingsDir = 26,
        productionDPWorkflowManagerInstallDir = 27,
        productionDPArcGISServerInstallDir = 28,
        // Names the parts built on this engine (077, 078, 080, 082) pass; written from those callers.
        AllUsersTemplatesDir = 29,
        /// <summary>
        /// From 29 on, each member takes the next whole number in declaration order, ending at 44.
        /// </summary>
        ELEMENT_METADATA_XML_FOLDER = 30,
        XMLSupportDotDat = 31,
        commonApplicationData = 32,
        corporateExternalProductionsPath = 33,
        dotnet = 34,
        gisIinstallationDirectory = 35,
        localMixedExternalProductionsPath = 36,
        pdpDefaultTools = 37,
        pdpResources = 38,
        prodDefaultBinDirEsri = 39,
        productionAppDirectory = 40,
        productionDirPath_RevData = 41,
        productionDirectory = 42,
        productionDirectoryConfig = 43,
        productionDirectoryPathJavaLooksModelConfigurationFiles = 44,
    }

    [Guid("8ECFE137-452E-4E96-8527-6E84AC96DBD4")]
    public enum productionErrors : int
    {
        /// <summary>
        /// All codes are negative 32-bit values; cast a member to int to compare it with a numeric
        /// error code.
        /// </summary>
        E_PRODUCTION_NO_VALID_DATASETS = -2147216504,
        /// <summary>
        /// Equal to pltsHResults.pltsHRMissingPLFields, so both names describe one code.
        /// </summary>
        E_PRODUCTION_MISSINGPRODUCTLIBRARYFIELDS = -2147211030,
        E_PRODUCTION_NOTAPRODUCTIONWORKSPACE = -2147191830,
        E_PRODUCTION_NEEDUPGRADE = -2147191829,
        E_PRODUCTION_MISSINGCOMPONENTTABLES = -2147191828,
        E_PRODUCTION_EXISTINGCOMPONENTTABLES = -2147191827,
        E_PRODUCTION_NOTINITIALIZED = -2147191826,
        E_PRODUCTION_NAMEEXCEEDEDLENGTHLIMIT = -2147191825,
        E_PRODUCTION_PL_FILE_ALREADY_CHECKEDOUT = -2147191808,
        E_PRODUCTION_INSUFFICIENT_PRIVILEGES = -2147191807,
        E_INVALID_DATAMODELVERSION = -2147191806,
        E_INVALID_CLASSVERSION = -2147191805,
        E_INVALID_CLASS_STATE = -2147191804,
        E_PRODUCTION_NOTVALIDWORKSPACE = -2147191803,
        E_PRODUCTION_CANCELLED_BY_USER = -2147191802,
        E_FILE_ALREADY_OPENED = -2147191801,
        E_PROPERTY_READ_WRITE_FAILURE = -2147191800,
        E_PRODUCTION_CANCELLED_BY_COMPONENT = -2147191799,
        E_PRODUCTION_DUPLICATE_ENTRY = -2147191792,
        E_PRODUCTION_OPERATION_NOT_ALLOWED = -2147191791,
        E_PRODUCTION_INVALID_OBJECT = -2147191790,
        E_PRODUCTION_OPERATION_FAILED = -2147191789,
        E_PRODUCTION_XMLFIELDMISSING = -2147191788,
        E_PRODUCTION_TEMPLATE_INSTRUCTION_FAILURE = -2147191552,
    }

    [Guid("BA476C97-FDF6-4A8B-93D1-C3117B2C50A6")]
    public enum productionFileConflictType : int
    {
        productionFCTNoConflict = 0,
        productionFCTFileExists = 1,
        productionFCTControlFile = 2,
        productionFCTInstanceDatabase = 3,
        productionFCTFileCheckedOut = 4,
        productionFCTSameFile = 5,
        productionFCTLinkedTargetFile = 6,
        productionFCTLinkedSourceFile = 7,
        productionFCTLinkedBothFiles = 8,
        // The same values under the names the desktop framework uses.
        productionFileConflictNoConflict = productionFCTNoConflict,
        /// <summary>
        /// These aliases reuse the FCT values one for one, for example
        /// productionFileConflictExisting is 1, so ToString on such a value may print either name.
        /// </summary>
        productionFileConflictExisting = productionFCTFileExists,
        productionFileConflictExistingControl = productionFCTControlFile,
        productionFileConflictExistingInstance = productionFCTInstanceDatabase,
        productionFileConflictCheckedOut = productionFCTFileCheckedOut,
        productionFileConflictContentEqual = productionFCTSameFile,
        productionFileConflictExistingLink = productionFCTLinkedTargetFile,
        productionFileConflictSrcLink = productionFCTLinkedSourceFile,
        productionFileConflictBothLink = productionFCTLinkedBothFiles
    }

    [Guid("7D38C572-5692-459D-0A6E-13C96248E3A5")]
    public enum productionFilePath : int
    {
        productionFPGPMessagesXSL = 0,
        productionFPXMLSupport = 1,
    }

    [Guid("7A661A25-6467-48D3-8302-8133825ED940")]
    public enum productionProgressorType : int
    {
        /// <summary>
        /// Values start at 1, so the default of 0 matches no member and Enum.IsDefined returns
        /// false for it.
        /// </summary>
        productionPTNoProgression = 1,
        productionPTContinuousProgression = 2,
        productionPTStepProgression = 3,
        // The same values under the names the desktop framework uses.
        productionStepProgressor = productionPTStepProgression,
        /// <summary>
        /// The member after this one has no initializer and so takes 4 + 1 = 5;
        /// productionStepProgressor above aliases 3.
        /// </summary>
        productionProgressorTypeDoubleProgressor = 4,
        // Further names the desktop add-in (081) uses.
        productionProgressorFinite,
    }

    [Guid("DD6CA257-0789-4DF6-BB63-B5417BC57AE8")]
    public enum productionSDType : int
    {
        /// <summary>
        /// Values 1 to 6 in order; 0, the default, names no member.
        /// </summary>
        productionSDMessagesOnly = 1,
        productionSDTrackCancelOnly = 2,
        productionSDMessagesWithSave = 3,
        productionSDTrackCancelWithSave = 4,
        productionSDAll = 5,
        productionSDNone = 6,
    }

    [Guid("B14F2D44-2147-4C8F-B0AA-7514634B4911")]
    public enum productionSolutionName : int
    {
        productionSNProductionMapping = 0,
        productionSNAeroNautical = 1,
        productionSNNautical = 2,
        productionSNDefense = 3,
        productionSNReviewer = 4,
        productionSNBathymetry = 5,
    }

    [Guid("CB9C3C94-1B3A-4AE6-9995-E698EB6E3E69")]
    public enum sdeDatabase : int
    {
        /// <summary>
        /// sdeDatabaseUnknown is −1, so default(sdeDatabase) is 0, which is sdeDatabaseOther rather
        /// than Unknown.
        /// </summary>
        sdeDatabaseUnknown = -1,
        sdeDatabaseOther = 0,
        sdeDatabaseOracle = 1,
        sdeDatabaseInformix = 2,
        sdeDatabaseSybase = 3,
        sdeDatabaseDB2 = 4,
        sdeDatabaseSQLServer = 5,
        sdeDatabaseArcInfo = 6,
        sdeDatabaseIUS = 7,
        sdeDatabaseDB2Ext = 8,
        sdeDatabaseArcServer = 9,
        sdeDatabaseJET = 10,
    }

    /// <summary>
    /// Sequential layout with Pack = 1 places the four byte fields one after another with no
    /// padding, so one colour is exactly 4 bytes when marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Guid("3EC2955E-450A-4EFE-9EB3-0DD7FE120B16")]
    public struct tagPNGColor
    {
        /// <summary>
        /// Field order fixes byte order: Alpha comes first, then Red, Green and Blue, and
        /// reordering these fields changes how native code reads each colour.
        /// </summary>
        public byte Alpha;
        public byte Red;
        public byte Green;
        public byte Blue;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Guid("D7FCFA1B-1FC5-409E-8EE9-BA87A0B531AC")]
    public struct tagPNGImage16
    {
        /// <summary>
        /// ByValArray with SizeConst 256 makes the marshaller copy 256 colours inline rather than a
        /// pointer, giving a 256 × 4 = 1,024-byte block; the managed field starts as null and
        /// should hold a 256-element array before it is marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public tagPNGColor[] pixels;
    }

    [Guid("13398F15-F300-4F7C-A35A-7002DAE8BFE6")]
    public enum viewSettings : int
    {
        /// <summary>
        /// Values start at 1, so an unset field holds 0, which matches none of the three settings.
        /// </summary>
        viewSettingsOverwrite = 1,
        viewSettingsKeepCurrent = 2,
        viewSettingsAppend = 3,
    }

    [Guid("81F88C8C-EAF4-455F-A954-132698BE73C6")]
    public enum vsRepresentationType : int
    {
        /// <summary>
        /// The default, 0, is vsRepresentationTypeGeometry.
        /// </summary>
        vsRepresentationTypeGeometry = 0,
        vsRepresentationTypeField = 1,
        vsRepresentationTypeAny = 2,
    }

    [Guid("83612EB9-E91A-4999-B49C-9DE748B29891")]
    public enum vsRuleType : int
    {
        /// <summary>
        /// Values start at 1; 0 is not a rule type.
        /// </summary>
        vsRuleTypeRepresentation = 1,
        vsRuleTypeFieldValue = 2,
    }

    [Guid("60CDF8EF-DEE4-493B-9954-8DFA103C30D7")]
    public enum vvsStatusMessage : int
    {
        /// <summary>
        /// Levels rise from 1 to 4 in declaration order, so a test such as value &gt;=
        /// vvsStatusMessageWarning selects warnings, errors and fatal errors.
        /// </summary>
        vvsStatusMessageInfo = 1,
        vvsStatusMessageWarning = 2,
        vvsStatusMessageError = 3,
        vvsStatusMessageFatalError = 4,
    }

    [Guid("080B7B2C-BFDB-44C9-B978-8454AC31CB83")]
    public enum vvsUISettingsType : int
    {
        /// <summary>
        /// Values 1 to 6 in order; the default of 0 names no settings type.
        /// </summary>
        vvsUISettingsTypeAdvanced = 1,
        vvsUISettingsTypeRepresentations = 2,
        vvsUISettingsTypeTextStrings = 3,
        vvsUISettingsTypeQueryBuilder = 4,
        vvsUISettingsTypeViews = 5,
        vvsUISettingsTypeSpecifications = 6,
    }
}
