/*
 * Declares managed views of native COM interfaces for batch jobs that group checks, an XML view of
 * a batch job, batch run records and the table that stores them, and the checks themselves. Every
 * interface is ComImport and IUnknown-based, so the runtime calls each member through a vtable
 * slot taken from its declaration order, not from its name or DispId. Strings cross as BSTRs and
 * object references as COM interface pointers. Without PreserveSig, a failing HRESULT is raised as
 * a COMException, and the declared return type is the callee's trailing out-value. The types are
 * linked: IRevBatchJob.Add takes an IRevCheck, IRevBatchJobXML can be built from an IRevBatchJob,
 * and IRevBatchRunTable.GetRelatedCheckRunRows takes an IRevCheckRunTable.
 */
namespace ESRI.Reviewer.Public.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Groups checks under string group names. The four members fill the vtable slots after
    /// IUnknown's three, in the order written, so reordering, inserting or removing one makes later
    /// calls reach the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), Guid("7F881AEC-9CD9-4524-8D0A-17C8E9DA0C47"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRevBatchJob
    {
        /// <summary>
        /// InternalCall marks the member as having no managed body; the runtime forwards the call
        /// to the native object's slot, and the same holds for every member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string sGroupName, [In, MarshalAs(UnmanagedType.Interface)] IRevCheck iprevCheck);
        /// <summary>
        /// Returns the named group's checks as an ISet, while GetOrderedCheckGroup returns them as
        /// an IArray, which the caller reads by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetCheckGroup([In, MarshalAs(UnmanagedType.BStr)] string sGroupName);
        /// <summary>
        /// The enumerator comes back through an out parameter, not a return value. Because HRESULT
        /// translation turns a return value into a trailing out-pointer anyway, both forms have the
        /// same native shape, so this one is not a mismatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Groups([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IEnumBSTR pipGroupNames);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray GetOrderedCheckGroup([In, MarshalAs(UnmanagedType.BStr)] string sGroupName);
    }

    /// <summary>
    /// Reads a batch job either from a file path or from a live IRevBatchJob, then answers queries
    /// about its checks, filters, resources and workspaces. Its slot order is fixed in the same way
    /// as IRevBatchJob's.
    /// </summary>
    [ComImport, Guid("321C4ED5-3E47-454B-B004-8196ACB53534"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRevBatchJobXML
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrBatchJobFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromBatchJob([In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipBatchJob, [In] bool vblnIsDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsCheckGUID([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckGUID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsCheckTitle([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckTitle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsFilter([In, MarshalAs(UnmanagedType.BStr)] string bstrTypeOfFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsOnlyAttributeChecks();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsOnlySpatialChecks();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsResource([In, MarshalAs(UnmanagedType.BStr)] string bstrResourceName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsWorkspace([In] ESRI.ArcGIS.Geodatabase.esriWorkspaceType eTypeOfWorkspace);
        /// <summary>
        /// Each count arrives as a 32-bit signed int, so totals above int.MaxValue cannot be
        /// represented in this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CheckCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int DeprecatedCheckCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UniqueResourceCount();
        /// <summary>
        /// Returns the job's IRevBatchJobInfo through the same retval mechanism; the caller
        /// receives a runtime callable wrapper around the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevBatchJobInfo GetBatchJobInfo();
    }
    
    /// <summary>
    /// Moves batch run data in two forms: geodatabase rows, read and written through an IRowBuffer
    /// paired with an IFields, and IPropertySet bags, written and read by the matching With/To
    /// methods.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EB2784EE-5191-4961-A6F9-EE72A5FDC964")]
    public interface IRevBatchRunInfo
    {
        /// <summary>
        /// A DateTime result crosses as an OLE Automation DATE, so the value the caller gets has
        /// that type's range and precision, not those of the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime Stop();
        /// <summary>
        /// The row buffer and the field set are passed as separate arguments, so the caller chooses
        /// which field collection is used to interpret the buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFromRowBuffer([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IRowBuffer RowBuffer, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IFields ipFields);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeWithProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipProps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToRowBuffer([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IRowBuffer RowBuffer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields ipFields);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipProps);
    }
    
    /// <summary>
    /// Wraps the table that holds batch run rows. It offers editing sessions, edit operations with
    /// undo and redo, queries by IQueryFilter, and row insertion through a buffer obtained from
    /// QueryRowBuffer. The declaration states no required call order; its twenty members occupy
    /// vtable slots strictly in the order written.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3EDBFD44-6FBA-4D96-80A0-0F67672D1717"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IRevBatchRunTable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteQueriedRows([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindField([In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RowCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter);
        /// <summary>
        /// Links batch runs to check runs: the batch run is identified by a global ID string, and
        /// the related rows are selected from the IRevCheckRunTable passed in, narrowed by the
        /// filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet GetRelatedCheckRunRows([In, MarshalAs(UnmanagedType.BStr)] string bstrBatchRunGlobalID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter, [MarshalAs(UnmanagedType.Interface), In] IRevCheckRunTable ipCheckRunTable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRowBuffer QueryRowBuffer();
        /// <summary>
        /// Takes a buffer, typically the one returned by QueryRowBuffer, and returns a string
        /// identifier for the new row as a BSTR that the marshaler frees after copying it into a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InsertRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuffer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshGUI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditing([In] bool vblnWithUndoRedo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet Select([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter);
        /// <summary>
        /// vblnRecycling is passed straight to the native search as a VARIANT_BOOL; the returned
        /// ICursor is a COM object the caller holds until it is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Search([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter, [In] bool vblnRecycling);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopEditing([In] bool vblnSaveEdits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateQueriedRows([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter ipQueryFilter, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IRowBuffer ipRowBuffer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UndoLastOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedoLastOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopEditOperation();
    }
    
    /// <summary>
    /// Describes one check: read-only metadata, its configuration, a Run entry point, and a get/set
    /// application hook and resource collection. The DispIds do not route these calls, because the
    /// interface is IUnknown-based. Each property accessor takes its own vtable slot, the getter
    /// first and then the setter, as written.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport, Guid("AF27F03F-AA32-444C-A06B-2DE8B39BE0C5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRevCheck
    {
        [DispId(0x60020000)]
        string SelectionDialogGUID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020002)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020003)]
        string PropertyPage { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020004)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020005)]
        string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020006)]
        IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020007)]
        string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Run takes a cancel dialog, environment properties, an error collection and a result
        /// enumeration, all as COM interfaces, and returns a native int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Run([In, MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelProcessDialog, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IPropertySet ipEnvironProps, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ProcErrors, [In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipResultEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
        /// <summary>
        /// Validation results come back as a new error collection rather than being added to one
        /// passed in, unlike Run, which takes ProcErrors as an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSProcessingErrorCollection ValidateConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        /// <summary>
        /// Both accessors marshal the hook as IDispatch, so any object assigned must be exposed to
        /// COM through IDispatch; this is the only member of this interface marshaled that way.
        /// </summary>
        [DispId(0x6002000b)]
        object ApplicationHook { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(0x6002000d)]
        IRevResourceCollection ResourceCollection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Lets the caller check whether a resource collection is compatible before assigning it
        /// through the ResourceCollection setter above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsResourceCollectionCompatible([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection);
        [DispId(0x60020010)]
        IResourceTypeEnum ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Extends IRevCheck. It redeclares every base member with new, in the same order and with the
    /// same DispIds, because the runtime does not place inherited members in an imported
    /// interface's vtable. Only after these repeats do QualityControlCheck and ParameterKey land in
    /// the slots that follow the base ones, so any change to IRevCheck must be copied here in the
    /// same position.
    /// </summary>
    [ComImport, Guid("39C09206-F7B3-4727-9E60-ECC6E8F87C9B"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRevCheck2 : IRevCheck
    {
        [DispId(0x60020000)]
        new string SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        new string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020002)]
        new string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020003)]
        new string PropertyPage { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020004)]
        new string ID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020005)]
        new string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020006)]
        new IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020007)]
        new string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This Run signature must match the base declaration exactly, because calls through an
        /// IRevCheck2 reference use this slot rather than the inherited one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int Run([MarshalAs(UnmanagedType.Interface), In] ICancelProcessDialog ipCancelProcessDialog, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IPropertySet ipEnvironProps, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ProcErrors, [In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipResultEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetupConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IPLTSProcessingErrorCollection ValidateConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
        [DispId(0x6002000b)]
        new object ApplicationHook { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x6002000d)]
        new IRevResourceCollection ResourceCollection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsResourceCollectionCompatible([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection);
        [DispId(0x60020010)]
        new IResourceTypeEnum ResourceTypeEnum { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The first member added beyond IRevCheck. Its DispId starts a new range after the
        /// repeated base members.
        /// </summary>
        [DispId(0x60030000)]
        IRevQualityControlCheck QualityControlCheck { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The last slot in IRevCheck2. It returns a BSTR key, read only, which the marshaler
        /// converts to a managed string.
        /// </summary>
        [DispId(0x60030001)]
        string ParameterKey { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
