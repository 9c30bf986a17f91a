/*
 * Declares the managed forms of the production engine's COM enumerations and one version struct,
 * so interop calls such as the workspace factory's IsUpToDate and
 * GetProductionDatabaseWorkspaceType can pass and return them as plain integers. Most enums start
 * with a base set of members, then add alias names bound to the same numbers, then add further
 * members numbered on from the highest base value, so no new name lands on an existing value.
 * Because aliases share values, a switch can list only one name per value, and Enum.ToString or
 * Enum.GetName may report any of the names that share it.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    // Enums
    [Guid("360829ED-5146-46F6-BDA2-492AB268319F")]
    public enum cdbVOCompare
    {
        /// <summary>
        /// The sign alone does not classify a result. The value -2 means different rather than
        /// older, so code that treats any negative value as older would also catch cdbVOCDifferent.
        /// </summary>
        cdbVOCDifferent = -2,
        cdbVOCOlder = -1,
        cdbVOCEqual = 0,
        cdbVOCNewer = 1,
        // The same values under the names the desktop framework uses.
        cdbEqual = cdbVOCEqual
    }

    /// <summary>
    /// The Guid attribute fixes the Type.GUID reported for the enum, instead of one derived from
    /// its name.
    /// </summary>
    [Guid("74A7CE15-39A1-409C-9AFB-874588324E9C")]
    public enum ckbConnectionType
    {
        /// <summary>
        /// Values 1 to 5 match ckbSchemaType's PGDB through ESDE members number for number, so a
        /// cast between the two enums keeps the matching name there. At 6 they part:
        /// ckbConnectionDataSource here, ckbSTWorkspaceXML there.
        /// </summary>
        ckbCTPersonalGDB = 1,
        ckbCTFileGDB = 2,
        ckbCTPersonalSDE = 3,
        ckbCTWorkgroupSDE = 4,
        ckbCTEnterpriseSDE = 5,
        // The same values under the names the desktop framework uses.
        ckbConnectionTypePD = ckbCTPersonalGDB,
        ckbConnectionTypeFGDB = ckbCTFileGDB,
        ckbConnectionTypeSDE = ckbCTEnterpriseSDE,
        /// <summary>
        /// The aliases do not follow the base order: ckbConnectionTypeMDF is 3, ckbConnectionTypeMD
        /// is 4 and ckbConnectionTypeSDE is 5. Read each alias by its value, not by its position.
        /// </summary>
        ckbConnectionTypeMDF = ckbCTPersonalSDE,
        ckbConnectionTypeMD = ckbCTWorkgroupSDE,
        ckbAccessConnection = ckbCTPersonalGDB,
        ckbFileConnection = ckbCTFileGDB,
        ckbConnectionFile = ckbCTFileGDB,
        ckbConnectionInstance = ckbCTEnterpriseSDE,
        ckbSQLExpressMSDEConnection = ckbCTPersonalSDE,
        ckbSQLExpressINFConnection = ckbCTWorkgroupSDE,
        ckbSQLExpressOracleConnection = ckbCTEnterpriseSDE,
        /// <summary>
        /// Numbering resumes at 6, one past ckbCTEnterpriseSDE, so these three members are the only
        /// names for 6, 7 and 8.
        /// </summary>
        ckbConnectionDataSource = 6,
        ckbConnectionLibrary = 7,
        ckbConnectionMisc = 8
    }

    [Guid("013A551C-E8C8-4ED5-8F91-12475DFAB88F")]
    public enum ckbDatasetType
    {
        /// <summary>
        /// The values are not contiguous (4, 5, 8, 10, 11, 12, 17), so a value cannot be
        /// range-checked or used as an array index. Enum.IsDefined returns false for 6 or 9.
        /// </summary>
        ckbDTFeatureDataset = 4,
        ckbDTFeatureClass = 5,
        ckbDTTopology = 8,
        ckbDTTable = 10,
        ckbDTRelationshipClass = 11,
        ckbDTRelationshipClassNoTable = 12,
        ckbDTRasterDataset = 17,
        // The same values under the names the desktop framework uses.
        ckbDatasetType_FeatureDataset = ckbDTFeatureDataset,
        ckbDatasetType_FeatureClass = ckbDTFeatureClass,
        ckbDatasetType_Topology = ckbDTTopology,
        ckbDatasetType_Table = ckbDTTable,
        ckbDatasetType_RelClass = ckbDTRelationshipClass,
        ckbDatasetType_Raster = ckbDTRasterDataset,
        // The same values under the names the desktop framework uses.
        ckbDTAnnotationClass = 18,
        ckbDatasetTypeDVOF = 19,
        ckbDatasetTypeOperationType = 20,
        ckbDatasetTypeSymbol = 21
    }

    [Guid("E38492F1-3BB5-40F0-9D67-E6F5A04AD2A9")]
    public enum ckbFeatureType
    {
        /// <summary>
        /// ckbFTOther is -1, so default(ckbFeatureType), which is 0, is ckbFTSimple rather than
        /// Other.
        /// </summary>
        ckbFTOther = -1,
        ckbFTSimple = 0,
        ckbFTAnnotation = 1,
        // The same values under the names the desktop framework uses.
        ckbFeatureType_Simple = ckbFTSimple,
        ckbFeatureType_Annotation = ckbFTAnnotation
    }

    [Guid("FEEEC471-F125-4F1D-8842-D6D832126414")]
    public enum ckbFileStatus
    {
        /// <summary>
        /// Other is 0 here, so an uninitialized ckbFileStatus field reads as ckbFSOther.
        /// </summary>
        ckbFSOther = 0,
        ckbFSIn = 1,
        ckbFSOut = 2,
        // The checked-in (versioned) and checked-out (non-versioned) states under the names the custom steps use.
        ckbFileStatusVersioned = ckbFSIn,
        ckbFileStatusNonVersioned = ckbFSOut,
        // The same values under the names the desktop framework uses.
        ckbFileStatusIn = ckbFSIn,
        ckbFileStatusCKedIn = ckbFSIn,
        ckbFileStatusOut = ckbFSOut,
        ckbFileStatusCKedOut = ckbFSOut,
        ckbFileStatusCheckedOut = ckbFSOut,
        /// <summary>
        /// ckbfsOut differs from ckbFSOut only in letter case. C# keeps them as separate names, and
        /// a case-insensitive Enum.Parse of either spelling yields 2 whichever it matches.
        /// </summary>
        ckbfsOut = ckbFSOut,
        ckbFileStatusOther = ckbFSOther,
        FileStatus_Other = ckbFSOther,
        /// <summary>
        /// Numbering resumes at 3 and runs through 8, with 9 given further down to
        /// mxdCheckedOutForUpdate. Every other name in this enum resolves to 0, 1 or 2.
        /// </summary>
        ckbFileStatusNormal = 3,
        ckbfsLocal = 4,
        FileStatus_InLocalRepository = 5,
        FileStatus_OpenInLocalRepository = 6,
        ckbFileStatusAssociate = 7,
        ckbStatusLinked = 8,
        // The same values under the names the desktop framework uses.
        ckbFileStCheckedIn = ckbFSIn,
        ckbFileStCheckedOut = ckbFSOut,
        ckbFileCheckedOut = ckbFSOut,
        mxdCheckedOutForUpdate = 9
    }

    [Guid("8B836114-8170-4510-B635-D4745AD6CB82")]
    public enum ckbSchemaType
    {
        /// <summary>
        /// Other is 0 here as well, so default(ckbSchemaType) is ckbSTOther.
        /// </summary>
        ckbSTOther = 0,
        ckbSTPGDB = 1,
        ckbSTFGDB = 2,
        ckbSTPSDE = 3,
        ckbSTWSDE = 4,
        ckbSTESDE = 5,
        ckbSTWorkspaceXML = 6,
        ckbSTXMI = 7
    }

    [Guid("70BD042D-EFC8-49FB-A39A-33F7B32B6A4A")]
    public enum ckbShapeType
    {
        /// <summary>
        /// As in ckbFeatureType, Other is -1, so the default value 0 is ckbShapeTypePoint.
        /// </summary>
        ckbShapeTypeOther = -1,
        ckbShapeTypePoint = 0,
        ckbShapeTypePolyline = 1,
        ckbShapeTypePolygon = 2,
        // The same values under the names the desktop framework uses.
        ckbShapeType_Point = ckbShapeTypePoint,
        ckbShapeType_Polyline = ckbShapeTypePolyline,
        ckbShapeType_Polygon = ckbShapeTypePolygon
    }

    [Guid("791A8984-CB68-4DBE-9884-4349BE65EAE5")]
    public enum pcatEntryCompare
    {
        /// <summary>
        /// The base values run 0 to 5 with no gaps. pcatECSibling, pcatECRelated and
        /// pcatECUnrelated have no aliases, so they are the only names for 2, 4 and 5.
        /// </summary>
        pcatECAncestor = 0,
        pcatECSame = 1,
        pcatECSibling = 2,
        pcatECDescendant = 3,
        pcatECRelated = 4,
        pcatECUnrelated = 5,
        // The same values under the names the desktop framework uses.
        pcatEntryAncestor = pcatECAncestor,
        pcatSameEntry = pcatECSame,
        pcatEntryDescendant = pcatECDescendant
    }

    [Guid("189CACD2-DC0C-4853-AD78-22D8A8F5DD00")]
    public enum pcatEntryLevel
    {
        /// <summary>
        /// Values 1 to 6 (Solution through AOI) equal productionObjectType's Solution through AOI,
        /// so a cast between the two keeps the level there. Beyond that they diverge:
        /// pcatELProducts is 7, while productionOTProducts is 0 and 7 is productionOTDataModels.
        /// </summary>
        pcatELOther = 0,
        pcatELSolution = 1,
        pcatELClass = 2,
        pcatELSeries = 3,
        pcatELProduct = 4,
        pcatELInstance = 5,
        pcatELAOI = 6,
        pcatELProducts = 7,
        pcatELDataModels = 8,
        pcatELDataModel = 9,
        pcatELDataModelVersion = 10,
        // The same values under the names the desktop framework uses.
        pcatEntrySolution = pcatELSolution,
        pcatEntryClass = pcatELClass,
        pcatEntrySeries = pcatELSeries,
        pcatEntryProduct = pcatELProduct,
        pcatEntryInstance = pcatELInstance,
        pcatEntryAOI = pcatELAOI,
        pcatEntryLevelSolution = pcatELSolution,
        pcatEntryLevelClass = pcatELClass,
        pcatEntryLevelSeries = pcatELSeries,
        pcatEntryLevelProduct = pcatELProduct,
        pcatEntryLevelInstance = pcatELInstance,
        pcatEntryLevelAOI = pcatELAOI,
        pcatEntryLevelOther = pcatELOther,
        /// <summary>
        /// Numbering resumes at 11, after pcatELDataModelVersion = 10, and the last group adds 16
        /// and 17. Every name outside 11 to 17 is an alias of a value from 0 to 10.
        /// </summary>
        pcatEntryLevelUnknown = 11,
        pcatEntryLevelCommodity = 12,
        pcatEntryLevelDataLevel = 13,
        pcatEntryLevelPCAT = 14,
        pcatEntryLevelPLTS = 15,
        // The same values under the names the desktop framework uses.
        PCATENTRY_AOI = pcatELAOI,
        PCATENTRY_CLASS = pcatELClass,
        PCATENTRY_INSTANCE = pcatELInstance,
        PCATENTRY_PRODUCT = pcatELProduct,
        PCATENTRY_SERIES = pcatELSeries,
        PCATENTRY_SOLUTION = pcatELSolution,
        epclAOI = pcatELAOI,
        epclInstance = pcatELInstance,
        epclProduct = pcatELProduct,
        epclSeries = pcatELSeries,
        pcatAOILevel = pcatELAOI,
        pcatClassLevel = pcatELClass,
        pcatInstanceLevel = pcatELInstance,
        pcatProductLevel = pcatELProduct,
        pcatSeriesLevel = pcatELSeries,
        pcatLevelSeries = pcatELSeries,
        pcatInstance = pcatELInstance,
        pcatSolution = pcatELSolution,
        pcatEntryLevelAOIType = pcatELAOI,
        pcatEntryLevelInstanceType = pcatELInstance,
        pcatEntryLevelProductType = pcatELProduct,
        pcatEntryLevelSeriesType = pcatELSeries,
        ple_AOI = pcatELAOI,
        ple_Class = pcatELClass,
        ple_Instance = pcatELInstance,
        ple_Product = pcatELProduct,
        ple_Series = pcatELSeries,
        ple_Solution = pcatELSolution,
        ple_Model = pcatELDataModel,
        ple_ModelVersion = pcatELDataModelVersion,
        pcatEntryLevelGeneric = pcatELOther,
        pcatEntryLevelUndefined = 16,
        pcatEntryLevel6 = pcatELAOI,
        pcatFeature = 17
    }

    [Guid("BF97A560-5B65-432D-8866-652233C823EF")]
    public enum pcatPermissionLevel
    {
        /// <summary>
        /// A numeric comparison only ranks the first three values. For example, level &lt;
        /// pcatPLRead does not rank the later values: pcatPermissionLevelNone (3) sits above
        /// pcatPLRead (2) and below pcatPermissionFullControl (7).
        /// </summary>
        pcatPLCreate = 0,
        pcatPLEdit = 1,
        pcatPLRead = 2,
        // The same values under the names the desktop framework uses.
        pcatPermission_Create = pcatPLCreate,
        pcatPermission_Edit = pcatPLEdit,
        pcatPermission_Read = pcatPLRead,
        pcatPermissionLevelNone = 3,
        pcatPermissionLevelReadWrite = 4,
        pcatPermissionLevelWrite = 5,
        pcatPermissionLimitedWrite = 6,
        pcatPermissionFullControl = 7,
        // The same values under the names the desktop framework uses.
        pcatPermissionLevelCurator = pcatPermissionFullControl,
        pcatPermissionLevelUser = pcatPermissionLevelReadWrite
    }

    [Guid("BBB6A9A0-25A5-4132-A787-6519FCFB6F44")]
    public enum productionDataWorkspaceType
    {
        /// <summary>
        /// By their names, values 0 to 3 and 8 describe a production database, and 4 to 7 and 9
        /// describe a product library. Each kind has up-to-date, out-of-date, newer, not-this-kind
        /// and missing-components states.
        /// </summary>
        productionDWTProductionDatabase = 0,
        productionDWTOutOfDateProductionDatabase = 1,
        productionDWTNewerProductionDatabase = 2,
        productionDWTNotProductionDatabase = 3,
        productionDWTProductLibrary = 4,
        productionDWTOutOfDateProductLibrary = 5,
        productionDWTNewerProductLibrary = 6,
        productionDWTNotProductLibrary = 7,
        productionDWTProductionDatabaseMissingComponents = 8,
        productionDWTProductLibraryMissingComponents = 9,
        // The same states under the names the engine's owner and extension dialogs use.
        UpToDateProductionDB = productionDWTProductionDatabase,
        OutOfDateProductionDB = productionDWTOutOfDateProductionDatabase,
        UnsupportedProductionDB = productionDWTNewerProductionDatabase,
        NotProductionDB = productionDWTNotProductionDatabase,
        UpToDateWithMissingExtensions = productionDWTProductionDatabaseMissingComponents,
        productionLibrary = productionDWTProductLibrary,
        /// <summary>
        /// productionLibrary and productionDataNStar2 both resolve to 4, so a switch over this enum
        /// can hold only one of them as a case label.
        /// </summary>
        productionDataNStar2 = productionDWTProductLibrary,
        productionDataNStar1 = productionDWTOutOfDateProductLibrary,
        productionDataNoCopyPermission = productionDWTNewerProductLibrary,
        productionDataNStar0 = productionDWTNotProductLibrary,
        productionDataMissingGDBExtensions = productionDWTProductLibraryMissingComponents,
        // The kinds and states a workspace's environment information reports (IProductEnvironmentInfo.WorkspaceType,
        // IProductionDataWorkspace.WorkspaceType), under the names the desktop framework uses.
        productionDataWorkspaceTypeNoProductLibrary = 10,
        /// <summary>
        /// Values 10 to 32 are sequential with no aliases, so each of these names is the only name
        /// for its number. default(productionDataWorkspaceType) is 0, whose names are
        /// productionDWTProductionDatabase and UpToDateProductionDB.
        /// </summary>
        productionDataWorkspaceTypeNoProductionDatabase = 11,
        productionDataWorkspaceTypeOutOfDate = 12,
        productionDataWorkspaceTypeUnsupported = 13,
        productionDataWorkspaceTypeMissingExtensions = 14,
        productionDataWorkspaceTypeMissingExtension = 15,
        productionDataWorkspaceTypeFile = 16,
        productionDataWorkspaceTypeSDE = 17,
        productionDataWorkspaceTypeDCGDB = 18,
        productionWorkspaceTypeSdeConnectionFile = 19,
        productionWorkspaceTypeSdeCustom = 20,
        pLibrary = 21,
        pdwtNone = 22,
        pdwtValid = 23,
        pdwtOutOfDate = 24,
        pdwtUnsupported = 25,
        pdwtMissingExtensions = 26,
        productionDataForeign = 27,
        productionDataOffline = 28,
        productionDataProject = 29,
        productionDataProduction = 30,
        productionDataProductionFamily = 31,
        productionLegacyDataWorkspace = 32
    }

    public enum productionObjectType
    {
        /// <summary>
        /// productionOTProducts is 0, so default(productionObjectType) means Products, not
        /// productionOTOther (12). The values run 0 to 17 with no gaps or aliases.
        /// </summary>
        productionOTProducts = 0,
        productionOTSolution = 1,
        productionOTClass = 2,
        productionOTSeries = 3,
        productionOTProduct = 4,
        productionOTInstance = 5,
        productionOTAOI = 6,
        productionOTDataModels = 7,
        productionOTDataModel = 8,
        productionOTDataModelVersion = 9,
        productionOTFile = 10,
        productionOTFolder = 11,
        productionOTOther = 12,
        productionOTProductLibrary = 13,
        productionOTProductionData = 14,
        productionOTProductionDataWorkspace = 15,
        productionOTSupportedDataModels = 16,
        productionOTSupportedDataModel = 17
    }

    public enum productionUserPrivilege
    {
        /// <summary>
        /// The first five values rise from None (0) to Admin (4), so a test such as privilege &gt;=
        /// productionUPEditor passes Editor, Creator and Admin. productionUserPrivilegeDataReviewer
        /// is 5, so it passes that test too.
        /// </summary>
        productionUPNone = 0,
        productionUPViewer = 1,
        productionUPEditor = 2,
        productionUPCreator = 3,
        productionUPAdmin = 4,
        // The same values under the names the desktop framework uses.
        productionUserPrivilegeNormal = productionUPEditor,
        productionUserPrivilegeDataReviewer = 5,
        productionUserPrivilegeFullControl = productionUPAdmin
    }

    [Guid("DCE5A4C4-689A-4A4E-9B0E-C7BAAD00023A")]
    public enum productionWorkspaceVersionStatus
    {
        /// <summary>
        /// No member is 0, so default(productionWorkspaceVersionStatus), or a zero returned through
        /// interop, has no name, and ToString prints "0".
        /// </summary>
        productionWVSNewer = 1,
        productionWVSOlder = 2,
        productionWVSSame = 3,
        /// <summary>
        /// The next member is declared without a value, so it takes 5, one past productionWVSBoth.
        /// </summary>
        productionWVSBoth = 4,
        // Further names the desktop add-in (081) uses.
        productionWorkspaceStatus_WorkspaceIsUpToDate,
    }

    // Structs
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Guid("73DD84C0-4FDF-4177-9AC5-515FAACC8397")]
    public struct tagCDBVersionData
    {
        /// <summary>
        /// Sequential layout with Pack = 4 places the four 32-bit fields at offsets 0, 4, 8 and 12,
        /// giving a 16-byte struct with no padding. Reordering the fields changes those offsets and
        /// so the meaning of each marshalled field.
        /// </summary>
        public uint Major;
        public uint Minor;
        public uint Edition;
        public uint Revision;
    }
}
