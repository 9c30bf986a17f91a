#pragma warning disable 1591

namespace ESRI.Reviewer.Engine
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The RevWorkspaceDatasetCacheClass object.
    /// Implements the following interfaces: 
    /// IRevWorkspaceDatasetCache
    /// </summary>
    [Guid("40161DCC-41A7-4FCE-B311-67515C0177C8")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RevWorkspaceDatasetCacheClass : global::ESRI.Reviewer.Engine.RevWorkspaceDatasetCache, global::ESRI.Reviewer.Engine.IRevWorkspaceDatasetCache
    {
        /// <summary>
        /// No method in these classes is marked PreserveSig, so a failing HRESULT from the COM side
        /// reaches the caller as a .NET exception, not as a return code. Cache returns nothing, so
        /// an exception is the only failure signal it gives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cache([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// The result comes back as an IDatasetName interface pointer. A null pointer from the COM
        /// side arrives as null, so callers should test the result before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDatasetName Search([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName);

        /// <summary>
        /// Unlike Search, this takes a dataset along with the unqualified name, and both go to the
        /// COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDatasetName SearchFromDataset([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset ipDataset);

        /// <summary>
        /// All three parameters are plain strings, so swapping name, owner and database still
        /// compiles. The order is name, owner, database and must be kept by hand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDatasetName SearchFromOwner([In, MarshalAs(UnmanagedType.BStr)] string strUnqualifiedName, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, MarshalAs(UnmanagedType.BStr)] string bstrDatabase);

        /// <summary>
        /// This has the same single-string shape as Search and SearchUnqualifiedName. Only the COM
        /// method it reaches differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDatasetName SearchWithCurrentConnection([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName);

        /// <summary>
        /// The parameter prefix differs from Search's, but the marshalling is identical: one BSTR
        /// in and one IDatasetName out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDatasetName SearchUnqualifiedName([In, MarshalAs(UnmanagedType.BStr)] string strUnqualifiedName);

        /// <summary>
        /// The index is passed as a 32-bit int with no range check on the managed side. What
        /// happens on a negative or too-large index is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDatasetName GetByIndex([In] int intIndex);

        /// <summary>
        /// The result is an IBSTRArray from this engine's namespace, not a .NET string array, so
        /// callers read it through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern global::ESRI.Reviewer.Engine.IBSTRArray Workspace_GetOwners([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedTableName);

        /// <summary>
        /// Takes no arguments and returns an IBSTRArray, in the same form as Workspace_GetOwners.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern global::ESRI.Reviewer.Engine.IBSTRArray Workspace_GetAllOwners();

        /// <summary>
        /// The property is read-only from managed code. Only the getter is declared, and it is
        /// forwarded to COM like the methods.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}


namespace ESRI.Reviewer.Engine
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The RevWorkspaceFactoryClass object.
    /// Implements the following interfaces: 
    /// IRevWorkspaceFactory
    /// </summary>
    [Guid("8D9FBCB0-E2BB-4564-A637-2BE27137E2BF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RevWorkspaceFactoryClass : global::ESRI.Reviewer.Engine.RevWorkspaceFactory, global::ESRI.Reviewer.Engine.IRevWorkspaceFactory
    {
        /// <summary>
        /// The flag vblnCreateIfNotFound and every other bool without a MarshalAs in these classes
        /// use the COM interop default, a VARIANT_BOOL. The result is an
        /// IPLTSProcessingErrorCollection interface, not an exception list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern global::ESRI.Production.Engine.IPLTSProcessingErrorCollection Initialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In] bool vblnCreateIfNotFound);

        /// <summary>
        /// The version is returned as a BSTR, which the marshaller converts to a .NET string and
        /// frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRevWorkspaceVersion([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// The version string is the second argument. The workspace and the string are both sent as
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsValidSchema([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);

        /// <summary>
        /// This takes five inputs in fixed order: workspace, config keyword, spatial reference, GP
        /// messages and cancel tracker. Each object goes across as an interface pointer, and the
        /// bool result is a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipDatasetSpatialRef, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

        /// <summary>
        /// The result comes back through a ref bool, not a return value. C# requires the caller's
        /// variable to be assigned before the call, and the value is read back after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsInitialized(ref bool pvblnInitialized);

        /// <summary>
        /// The revTables argument is passed by value as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable GetTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In] global::ESRI.Reviewer.Public.Engine.revTables revTable);

        /// <summary>
        /// Returns an IRevTable interface from the production engine namespace for the given
        /// workspace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern global::ESRI.Production.Engine.IRevTable GetRevTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// Like GetRevTable, but the result is typed as IRevCheckRunTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern global::ESRI.Production.Engine.IRevCheckRunTable GetCheckRunTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// The error collection is an [In] interface argument. The callee can add to the object the
        /// caller supplies but cannot hand back a different one, so callers should create the
        /// collection first and inspect it after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CheckPermissions([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipRevWorkspace, [In, MarshalAs(UnmanagedType.Interface)] global::ESRI.Production.Engine.IPLTSProcessingErrorCollection ipPermissionErrors);

        /// <summary>
        /// Takes only a workspace and returns a VARIANT_BOOL-marshalled bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsReviewerWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// Same signature shape as IsReviewerWorkspace, but forwarded to a different COM method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsReviewerDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// The workspace parameter has no [In] attribute, and the answer comes back through a ref
        /// bool. As with IsInitialized, the caller must pass an assigned variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContainsMissingTables([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, ref bool pvblnMissingTablesExists);

        /// <summary>
        /// Mirrors ContainsMissingTables, with the same unattributed workspace and the same ref
        /// bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContainsMissingFields([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, ref bool pvblnMissingFieldsExists);

        /// <summary>
        /// The table names come back in an IPropertySet, not a managed collection, so callers read
        /// them through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet GetRevWorkspaceTableNames([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// Takes the reviewer workspace and a version string, and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateMissingTableFieldList([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipRevWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrRevWkspVersion);

        /// <summary>
        /// Takes a workspace and returns nothing, so success or failure is known only by whether an
        /// exception is raised.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearMissingTablesList([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// The declared return type is the RevBatchRunTable coclass type, not an interface, though
        /// it is still marshalled as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern global::ESRI.Production.Engine.RevBatchRunTable GetBatchRunTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// Takes the workspace and a GP messages object, in that order, and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackUpgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipReviewerWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Returns an ITable for the given workspace, like GetTable, but without a revTables
        /// selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable GetRevWorkspaceVersionTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);

        /// <summary>
        /// Takes a workspace and returns a VARIANT_BOOL-marshalled bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsReviewerWorkspaceVersioned([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
    }
}


namespace ESRI.Reviewer.Engine
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The RevWorkspaceFieldsClass object.
    /// Implements the following interfaces: 
    /// IRevWorkspaceFields
    /// </summary>
    [Guid("006C10A3-078F-4CCB-A5D1-E0E165FCE782")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RevWorkspaceFieldsClass : global::ESRI.Reviewer.Engine.RevWorkspaceFields, global::ESRI.Reviewer.Engine.IRevWorkspaceFields
    {
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// All three results are out parameters, so the caller need not initialise them. The two
        /// names arrive as BSTRs converted to .NET strings, and the renamed flag as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Next([MarshalAs(UnmanagedType.BStr)] out string pbstrOldName, [MarshalAs(UnmanagedType.BStr)] out string pbstrName, out bool pvblnRenamed);

        /// <summary>
        /// Looks up fields by table name string. GetFieldsByTable does the same by revTables value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetFieldsByName([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);

        /// <summary>
        /// The table is picked by its revTables integer, not by a name string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetFieldsByTable([In] global::ESRI.Reviewer.Public.Engine.revTables eRevTable);

        /// <summary>
        /// This three-argument overload does not override or replace object.Equals(object). The
        /// IStringArray is passed by value with [Out], so the callee can only fill the array object
        /// the caller supplies, and the caller must create it beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Equals([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields ipFields, [Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray ipMissingFieldNames);

        /// <summary>
        /// Maps a table name string to a revTables value. GetReviewerTableNameFromEnum maps the
        /// other way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::ESRI.Reviewer.Public.Engine.revTables GetReviewerTableEnum([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);

        /// <summary>
        /// The reverse of GetReviewerTableEnum: it returns the name as a BSTR converted to a
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetReviewerTableNameFromEnum([In] global::ESRI.Reviewer.Public.Engine.revTables eRevTable);

        /// <summary>
        /// Takes the table name first and the field name second. Both are plain strings, so
        /// swapping them still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IField GetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName);

        /// <summary>
        /// Returns an IIndexes interface for the table picked by its revTables value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IIndexes GetIndexesByTable([In] global::ESRI.Reviewer.Public.Engine.revTables eRevTable);

        /// <summary>
        /// Although it is named like a property accessor, this is an ordinary method. It takes a
        /// table value and an int field index, with no managed range check, and returns a
        /// reviewerTableFieldType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern reviewerTableFieldType get_FieldType([In] global::ESRI.Reviewer.Public.Engine.revTables eTable, [In] int lIndex);

        /// <summary>
        /// Takes no input and returns one BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSchemaHash();

        /// <summary>
        /// The result is an ILongArray of integers, not a typed list of revTables values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ILongArray GetDeprecatedTableEnumsForCurrentRelease();

        /// <summary>
        /// Returns an IPropertySet, read through that interface like GetRevWorkspaceTableNames.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet GetDeprecatedTableFieldsForCurrentRelease();
    }

    /// <summary>
    /// The Guid attribute gives the enum a fixed identity for COM type information. Only the first
    /// seven names have explicit values. Every later name takes the previous value plus one.
    /// </summary>
    [Guid("3FE06255-B22E-4A2B-BA72-EA09F49C2F0F")]
    public enum ReviewerTypeofValueEvaluation
    {
        /// <summary>
        /// Because this name is 0, it is also the default value of any uninitialised field of this
        /// enum type.
        /// </summary>
        revTVEUninitialized = 0,
        revTVEMinimumAllowedValue = 1,
        revTVEMaximumAllowedValue = 2,
        revTVERequiredValue = 3,
        revTVEExcludedValue = 4,
        revTVEAllowableRange = 5,
        /// <summary>
        /// This is the last explicit value, 6, so the implicit numbering that follows starts at 7.
        /// </summary>
        revTVEExcludedRange = 6,
        // Further names the desktop add-in (123) uses.
        Between,
        NotBetween,
        GreaterThan,
        GreaterThanOrEqualTo,
        EqualTo,
        LessThan,
        LessThanOrEqualTo,
        NotEqualTo,
        /// <summary>
        /// Counting on from Between = 7, PROHIBIT_RANGE is 15 and REQUIRED_RANGE is 16.
        /// </summary>
        PROHIBIT_RANGE,
        REQUIRED_RANGE,
        LEGAL_MIN,
        PROHIBIT_MIN,
        LEGAL_MAX,
        PROHIBIT_MAX,
        /// <summary>
        /// None is 21, not 0. It is a different value from revTVEUninitialized, and a check against
        /// one does not match the other.
        /// </summary>
        None,
        ProhibitedRange,
        RequiredRange,
        /// <summary>
        /// RequiredValue is 24, while revTVERequiredValue is 3 and revRequiredValue is 40. Names
        /// that read alike have different values and never compare equal.
        /// </summary>
        RequiredValue,
        LegalMaximum,
        ProhibitedValue,
        LegalMinimum,
        /// <summary>
        /// The prefixed names run from 28 (ReviewerTypeofValueEvaluation_AllowedRange) to 33
        /// (ReviewerTypeofValueEvaluation_Minimum).
        /// </summary>
        ReviewerTypeofValueEvaluation_AllowedRange,
        ReviewerTypeofValueEvaluation_ProhibitedRange,
        ReviewerTypeofValueEvaluation_AllowedValue,
        ReviewerTypeofValueEvaluation_ProhibitedValue,
        ReviewerTypeofValueEvaluation_Maximum,
        ReviewerTypeofValueEvaluation_Minimum,
        LegalRange,
        ExcludedValue,
        revProRange,
        revRollRange,
        revMinimum,
        revMaximum,
        revRequiredValue,
        revExcludedValue,
        /// <summary>
        /// revInvalidValueEvaluation is 42, and the range and min/max evaluation names after it run
        /// from 43 to 50.
        /// </summary>
        revInvalidValueEvaluation,
        revRangeExclusiveValueEvaluation,
        revRangeInclusiveValueEvaluation,
        revExcludeMinInclusiveMaxValueEvaluation,
        revInclusiveMinExcludeMaxValueEvaluation,
        revExclusiveMinValueEvaluation,
        revInclusiveMinValueEvaluation,
        revExclusiveMaxValueEvaluation,
        revInclusiveMaxValueEvaluation,
        /// <summary>
        /// reviewerValueEvaluationTypeNone is 51, a third none-like value beside None (21) and
        /// revTVEUninitialized (0).
        /// </summary>
        reviewerValueEvaluationTypeNone,
        reviewerValueEvaluationTypeInRange,
        reviewerValueEvaluationTypeNotInRange,
        reviewerValueEvaluationTypeLargerThan,
        reviewerValueEvaluationTypeLargerThanOrEqual,
        reviewerValueEvaluationTypeExcludedValues,
        reviewerValueEvaluationTypeLessThan,
        /// <summary>
        /// This last name takes the value 58, so the enum spans 0 to 58 with no gaps.
        /// </summary>
        reviewerValueEvaluationTypeLessThanOrEqual,
    }
}


namespace ESRI.Reviewer.Engine
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The RowComparisonClass object.
    /// Implements the following interfaces: 
    /// IRowComparison
    /// ESRI.ArcGIS.esriSystem.IPersist
    /// ESRI.ArcGIS.esriSystem.IPersistStream
    /// ESRI.ArcGIS.esriSystem.IXMLSerialize
    /// ESRI.ArcGIS.esriSystem.IClone
    /// </summary>
    [Guid("5E13C427-1D9A-401D-BD31-535C92CAE9BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RowComparisonClass : global::ESRI.Reviewer.Engine.RowComparison, global::ESRI.Reviewer.Engine.IRowComparison, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// Both IPersist and IPersistStream declare GetClassID. This public method answers calls
        /// made on the class or through IPersist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// This explicit implementation gives IPersistStream its own slot, so calls through that
        /// interface come here instead of to the public method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Declared with a void return, so managed callers get no value from it. A failing HRESULT
        /// still surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads the object's state from the IStream given as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int, not a bool, so the caller passes an integer flag directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The size comes back as an out _ULARGE_INTEGER struct, which the caller need not
        /// initialise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Writes state through the IXMLSerializeData object the caller supplies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Reads state back from the IXMLSerializeData object, the counterpart of Serialize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// The copy is typed as IClone, so callers cast it to IRowComparison or another listed
        /// interface before using the comparison members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Takes the source as an IClone interface pointer and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Both IsEqual and IsIdentical take another IClone and return a VARIANT_BOOL-marshalled
        /// bool. The comparison itself happens in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Has the same signature as IsEqual but is forwarded to a separate COM method, so the two
        /// results need not agree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }
}
#pragma warning restore 1591
