/*
 * Declares COM interop types for the reviewer engine: an IUnknown-based event interface for table
 * and edit-operation notifications, one delegate per event signature, and the enums that those
 * events and other engine calls take as codes. The interface methods have no managed bodies, so
 * every call goes to the COM object's vtable in the order the methods are declared. The delegates
 * repeat the interface's parameter lists one for one, so a handler built on a delegate can be
 * matched to the interface method of the same name. Each enum carries a Guid attribute that gives
 * it a fixed identity in a type library.
 */
namespace ESRI.Reviewer.Public.Engine {
    using System.Runtime.InteropServices;


    /// <summary>
    /// .NET does not carry vtable slots over from a ComImport base interface, so a derived
    /// interface lists the earlier methods again. InitTable, OnRowAdd, OnRowDelete and OnRowUpdate
    /// come first here, and their delegates below use the _IRevTableEvents prefix; moving, adding
    /// or removing any method shifts every later slot and misroutes calls.
    /// </summary>
    [ComImport()]
    [Guid("35383D3B-7CF4-4CE7-8C9C-F8450A4A07CF")]
    [TypeLibType(((short)(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IRevTableEvents2 : ESRI.Reviewer.Public.Engine._IRevTableEvents {

        /// <summary>
        /// InternalCall means the runtime dispatches through COM and no managed body exists; the
        /// [In] attribute marshals the table into the call only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitTable([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ipTable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRowAdd([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuffer, int OID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRowDelete([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet ipDeletedOIDs);

        /// <summary>
        /// One call reports a set of OIDs together with the names of the changed fields, so a
        /// handler gets a batch rather than one row per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRowUpdate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuffer, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet ipUpdatedOIDs, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray ipUpdatedFields);

        /// <summary>
        /// Before/After pairs sit in adjacent slots; their relative order is part of the vtable
        /// layout just like every other method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeStartEditOperation();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterStartEditOperation();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeStopEditOperation();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterStopEditOperation();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAbortEditOperation();

        /// <summary>
        /// The table comes from revTables and the change kind from revTableFieldUpdateType, both
        /// declared below; the After variant has the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeFieldUpdate(ESRI.Reviewer.Public.Engine.revTables eRevTable, ESRI.Reviewer.Public.Engine.revTableFieldUpdateType revTableFUType, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField ipFieldToBeUpdated);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterFieldUpdate(ESRI.Reviewer.Public.Engine.revTables eRevTable, ESRI.Reviewer.Public.Engine.revTableFieldUpdateType revTableFUType, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField ipFieldUpdated);

    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library; they exist only
    /// for managed handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRevTableEvents2_OnAbortEditOperationEventHandler();

    [ComVisible(false)]
    public delegate void _IRevTableEvents2_OnAfterFieldUpdateEventHandler(ESRI.Reviewer.Public.Engine.revTables eRevTable, ESRI.Reviewer.Public.Engine.revTableFieldUpdateType revTableFUType, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField ipFieldUpdated);

    [ComVisible(false)]
    public delegate void _IRevTableEvents2_OnAfterStartEditOperationEventHandler();

    [ComVisible(false)]
    public delegate void _IRevTableEvents2_OnAfterStopEditOperationEventHandler();

    [ComVisible(false)]
    public delegate void _IRevTableEvents2_OnBeforeFieldUpdateEventHandler(ESRI.Reviewer.Public.Engine.revTables eRevTable, ESRI.Reviewer.Public.Engine.revTableFieldUpdateType revTableFUType, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField ipFieldToBeUpdated);

    [ComVisible(false)]
    public delegate void _IRevTableEvents2_OnBeforeStartEditOperationEventHandler();

    [ComVisible(false)]
    public delegate void _IRevTableEvents2_OnBeforeStopEditOperationEventHandler();

    /// <summary>
    /// The _2 variants have the same signatures but are distinct types, and C# will not assign a
    /// delegate of one type to a variable of the other without wrapping it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRevTableEvents_InitTableEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ipTable);

    [ComVisible(false)]
    public delegate void _IRevTableEvents_InitTableEventHandler_2([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable ipTable);

    [ComVisible(false)]
    public delegate void _IRevTableEvents_OnRowAddEventHandler([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuffer, int OID);

    [ComVisible(false)]
    public delegate void _IRevTableEvents_OnRowAddEventHandler_2([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuffer, int OID);

    [ComVisible(false)]
    public delegate void _IRevTableEvents_OnRowDeleteEventHandler([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet ipDeletedOIDs);

    [ComVisible(false)]
    public delegate void _IRevTableEvents_OnRowDeleteEventHandler_2([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet ipDeletedOIDs);

    [ComVisible(false)]
    public delegate void _IRevTableEvents_OnRowUpdateEventHandler([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuffer, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet ipUpdatedOIDs, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray ipUpdatedFields);

    [ComVisible(false)]
    public delegate void _IRevTableEvents_OnRowUpdateEventHandler_2([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuffer, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet ipUpdatedOIDs, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray ipUpdatedFields);

    /// <summary>
    /// Standard is 0, so default(pltsValErrorKind) reads as Standard.
    /// </summary>
    [Guid("69B712B9-F25C-4D59-9B8D-704E709EF584")]
    public enum pltsValErrorKind {

        pltsValErrorKindStandard = 0,

        pltsValErrorKindConfiguration = 1,

        pltsValErrorKindWarning = 2,
    }

    /// <summary>
    /// Two members mean unknown, SDE_Unknown = 0 and revDBMSUnknown = 9; a test against one of them
    /// does not match the other.
    /// </summary>
    [Guid("E0E997DD-BDA2-449B-9A4B-F899B0996025")]
    public enum revDBMSType {

        SDE_Unknown = 0,

        SDE_Oracle = 1,

        SDE_Informix = 2,

        SDE_SQLServer = 3,

        SDE_DB2 = 4,

        SDE_PostgreSQL = 5,

        PGDB = 6,

        FileGDB = 7,

        Shapefile = 8,

        revDBMSUnknown = 9,
    }

    /// <summary>
    /// Values are 1, 2 and 4 with no [Flags] attribute, so a combined value such as 6 prints as "6"
    /// from ToString and matches no single name.
    /// </summary>
    [Guid("73ACAE41-3F04-43B0-8BEC-9C6A19C7C720")]
    public enum revEnumErrorType {

        revEnumErrorType_Message = 1,

        revEnumErrorType_Warning = 2,

        revEnumErrorType_Error = 4,
    }

    /// <summary>
    /// Values are fixed explicitly and are all negative; casting an int that equals none of them
    /// still succeeds and gives an unnamed value.
    /// </summary>
    [Guid("8ECFE137-452E-4E96-8527-6E84AC96DBD4")]
    public enum revErrors {

        E_REVIEWER_NO_VALID_DATASETS = -2147187734,

        E_REVIEWER_NEEDUPGRADE = -2147187733,

        E_REVIEWER_MISSINGTABLES = -2147187732,

        E_REVIEWER_NOTINITIALIZED = -2147187731,

        E_REVIEWER_INSUFFICIENT_PRIVILEGES = -2147187730,

        E_REVIEWER_NOTVALIDWORKSPACE = -2147187967,

        E_REVIEWER_CANCELLED_BY_USER = -2147187966,
    }

    [Guid("690F9E45-2286-4862-A336-1113B8C1CA80")]
    public enum revFeatureClassContainerType {

        revFCCTFeatureDataset = 0,

        revFCCTWorkspace = 1,

        /// <summary>
        /// The combined kind is its own value 2, not 0 | 1, so it cannot be tested with bit masks.
        /// </summary>
        revFCCTFeatureDatasetAndWorkspace = 2,
    }

    /// <summary>
    /// Numbering starts at 1, so default(revProductionProgressorType), which is 0, has no name.
    /// </summary>
    [Guid("BF2323D6-7CB5-4B95-880C-A7375E604980")]
    public enum revProductionProgressorType {

        revProductionPTNoProgression = 1,

        revProductionPTContinuousProgression = 2,

        revProductionPTStepProgression = 3,
    }

    [Guid("DE4040CD-907E-4AEC-9BDA-202009555E78")]
    public enum revTableFieldUpdateType {

        /// <summary>
        /// Add is 0, so an uninitialised revTableFieldUpdateType reads as an add.
        /// </summary>
        revTableFieldAdd = 0,

        revTableFieldDelete = 1,

        revTableFieldModify = 2,
    }

    [Guid("4D2DDF42-8C8E-4B08-894C-03F8FC4A37C1")]
    public enum revTables {

        /// <summary>
        /// Explicit values run 0 to 16 without gaps, which the implicit members below depend on.
        /// </summary>
        reviewerSessionTable = 0,

        reviewerAdminLocTable = 1,

        reviewerMainTable = 2,

        reviewerCheckRunTable = 3,

        reviewerPointFC = 4,

        reviewerLineFC = 5,

        reviewerPolyFC = 6,

        reviewerBitmapTable = 7,

        reviewerConfigTable = 8,

        reviewerAdminCustomFields = 9,

        reviewerAdminDesc = 10,

        reviewerAdminTableGUIProps = 11,

        reviewerBatchJobMetadata = 12,

        reviewerSessionTableProps = 13,

        reviewerLocationTable = 14,

        reviewerBatchRunTable = 15,

        reviewerWorkpaceVersionTable = 16,
        // Further names the desktop add-in (123) uses, numbered on from the last value above.
        revTablesQAQC,
        /// <summary>
        /// revTablesQAQC takes 17, so this member is 18 and revTableResults is 19; putting a new
        /// member in front of them would change all three.
        /// </summary>
        revTable,
        revTableResults,
        // Further names the desktop add-in (123) uses.
        revSessionsTable = reviewerSessionTable,
    }

    [Guid("F7BE9391-40DE-4E29-B8AF-2990E66BABCB")]
    public enum reviewerBatchJobStatus {

        /// <summary>
        /// Failed = 4 is the only member whose name does not start with Success; value 3 equals 1 |
        /// 2 numerically, but the type has no [Flags] attribute.
        /// </summary>
        reviewerBJSSuccess = 0,

        reviewerBJSSuccessWithErrors = 1,

        reviewerBJSSuccessWithWarnings = 2,

        reviewerBJSSuccessWithErrorsAndWarnings = 3,

        reviewerBJSFailed = 4,
    }

    [Guid("CF76BB38-6694-47C9-8429-505ADDBE911A")]
    public enum reviewerDataReviewMethod {

        /// <summary>
        /// The implicit members below continue from 3, so reviewTable is 4 and reviewerBySelection
        /// is 5.
        /// </summary>
        reviewerDRMSelectByOID = 0,

        reviewerDRMSelectByUserDefinedField = 1,

        reviewerDRMSelectByLocation = 2,

        reviewerDRMZoomToError = 3,
        // Further names the desktop add-in (123) uses, numbered on from the last value above.
        reviewTable,
        reviewerBySelection,
        // Further names the desktop add-in (123) uses.
        reviewerDataReviewMethodOID = reviewerDRMSelectByOID,
        /// <summary>
        /// Aliases share their targets' values, and when several names share one value
        /// Enum.ToString may return any of them, so code should compare values, not names.
        /// </summary>
        reviewerDataReviewMethodPrimaryUserField = reviewerDRMSelectByUserDefinedField,
        reviewerDataReviewMethodGeometry = reviewerDRMSelectByLocation,
        reviewerDataReviewMethodErrorGeometry = reviewerDRMZoomToError,
    }

    [Guid("231FC0E1-7481-4DF1-8317-E57E8E71E0BE")]
    public enum reviewerDescriptionType {

        /// <summary>
        /// Values run 0 to 8; only some of them have aliases below.
        /// </summary>
        reviewerDTCommitReviewerTable = 0,

        reviewerDTCorrectionEvaluation = 1,

        reviewerDTCorrectionExplanation = 2,

        reviewerDTFlagMissingFeatures = 3,

        reviewerDTVerificationStatus = 4,

        reviewerDTBatchJobStatus = 5,

        reviewerDTBatchJobRunContext = 6,

        reviewerDTLifeCycleStatus = 7,

        reviewerDTLifeCyclePhase = 8,
        // Further names the desktop add-in (123) uses.
        reviewerDescriptionType_Commit = reviewerDTCommitReviewerTable,
        reviewerDescriptionType_CorrectEvaluation = reviewerDTCorrectionEvaluation,
        reviewerDescriptionType_Explanation = reviewerDTCorrectionExplanation,
        reviewerDescriptionType_MissingFeature = reviewerDTFlagMissingFeatures,
        reviewerDescriptionType_Verify = reviewerDTVerificationStatus,
        /// <summary>
        /// LifeCycleStatus = 7 ends up with four names in all; a switch may list only one of them,
        /// since duplicate case values do not compile.
        /// </summary>
        reviewerDescriptionType_LifeCycleStatus = reviewerDTLifeCycleStatus,
        reviewerDescriptionTypeLifeCycleStatus = reviewerDTLifeCycleStatus,
        LifeCycleStatusDescriptionType = reviewerDTLifeCycleStatus,
    }

    [Guid("E0D4060A-CF08-4B62-991D-5D2D07AA586F")]
    public enum reviewerErrorClass {

        /// <summary>
        /// Values are 0, 1, 2, 4, 8 and 9, skipping 3 and 5 to 7.
        /// </summary>
        reviewerECRowError = 0,

        reviewerECFeatureError = 1,

        reviewerECTopologyError = 2,

        reviewerECLocationError = 4,

        reviewerECSamplingError = 8,

        /// <summary>
        /// ReviewerQAQC follows this with no explicit value, so it takes 10.
        /// </summary>
        reviewerECMetadataError = 9,
        // Names the reviewer engine library (104) uses.
        ReviewerQAQC,
    }
}
