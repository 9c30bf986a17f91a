/*
 * Wraps a COM parcel workspace extension as a managed class with no managed logic: every member is
 * an extern InternalCall, so the runtime forwards each call to the COM object. Workspace-extension
 * members report its name, GUID and private and data-dictionary names, and run Init and Shutdown.
 * Dataset-container members list, count, look up, add and create datasets, each keyed by an
 * esriDatasetType. Event members attach and detach managed delegates on two COM event sources. The
 * same COM methods are reachable through the class's public virtual members and through explicit
 * interface implementations.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    /// <summary>
    /// ComImport with a Guid makes `new` create the registered COM object, and
    /// ClassInterfaceType.None means only the listed interfaces are exposed. The
    /// ComSourceInterfaces string is one list of assembly-qualified interface names, each ended by
    /// \0, with an extra \0 closing the list. The two literals are joined with +, so splitting a
    /// name across them does not change it. Any edit must keep the separators.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F112B66B-E5C1-4CC7-AE2F-42E84C8D458B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IWorkspaceEvents, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.Geodatab" +
        "ase.IVersionEvents, ESRI.ArcGIS.Geodatabase, Version=13.2.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class ParcelWorkspaceDatasetExtensionClass : ParcelWorkspaceDatasetExtension, ESRI.ArcGIS.Geodatabase.IWorkspaceExtension3, ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_Event, ESRI.ArcGIS.Geodatabase.IWorkspaceExtensionControl, ESRI.ArcGIS.Geodatabase.IDatasetContainer3, ESRI.ArcGIS.Geodatabase.IVersionEvents_Event {

        /// <summary>
        /// SpecialName marks this as a property-getter accessor rather than a plain method, and the
        /// BSTR the COM side returns comes back as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        /// <summary>
        /// The UID comes back as a COM interface reference, so the caller gets the COM object
        /// rather than a managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_GUID();

        /// <summary>
        /// The esriDatasetType argument picks which private names the enumerator yields, and the
        /// result is a COM string enumerator rather than a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR get_PrivateDatasetNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType dtype);

        /// <summary>
        /// Takes no filter, unlike get_PrivateDatasetNames, and returns a COM string enumerator in
        /// the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR get_DataDictionaryTableNames();

        /// <summary>
        /// The answer for a given dataset type comes from the COM object, and this wrapper adds no
        /// caching.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OwnsDatasetType([In] ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();

        /// <summary>
        /// One call fills both out parameters with dataset-name enumerators. The caller must read
        /// both after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrivateTableAndOwnerNames([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumDatasetName privateTables, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumDatasetName owningDatasets);

        /// <summary>
        /// The workspace helper is passed as a COM interface, so the extension receives the
        /// caller's helper object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceHelper WorkspaceHelper);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);

        /// <summary>
        /// Type and Index go to the COM object unchanged as an enum and a 32-bit int. The COM side
        /// decides which index range is valid for that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_Dataset([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Datasets([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

        /// <summary>
        /// Returns a 32-bit count for one dataset type, so the count can differ from one
        /// esriDatasetType to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_DatasetCount([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

        /// <summary>
        /// The name is sent as a BSTR together with the type, and the lookup happens on the COM
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_DatasetByName([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName get_DatasetNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType get_DatasetTypes();

        /// <summary>
        /// Takes a data-element description rather than a name, and returns the dataset the COM
        /// object builds from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset CreateDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEDataset DataElement);

        /// <summary>
        /// Looks up by a numeric dataset ID instead of by name or by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_DatasetByID([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In] int DatasetID);

        // IVersionEvents_Event members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.add_OnConflictsDetected(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnConflictsDetectedEventHandler A_1);
        /// <summary>
        /// Each remove_ member is the counterpart of the add_ before it. Unsubscribing through the
        /// interface with the delegate that was subscribed detaches that handler from the COM event
        /// source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.remove_OnConflictsDetected(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnConflictsDetectedEventHandler A_1);
        /// <summary>
        /// Subscribing with += on a reference typed as IVersionEvents_Event reaches these explicit
        /// add_ members. They have no public class members, so the class type alone cannot attach
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.add_OnReconcile(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnReconcileEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.remove_OnReconcile(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnReconcileEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.add_OnRefreshVersion(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnRefreshVersionEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.remove_OnRefreshVersion(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnRefreshVersionEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.add_OnRedefineVersion(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnRedefineVersionEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.remove_OnRedefineVersion(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnRedefineVersionEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.add_OnArchiveUpdated(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnArchiveUpdatedEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.remove_OnArchiveUpdated(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnArchiveUpdatedEventHandler A_1);
        /// <summary>
        /// The begin-reconcile and reconcile events have separate add/remove pairs, so a handler
        /// attached to one does not receive the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.add_OnBeginReconcile(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnBeginReconcileEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.remove_OnBeginReconcile(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnBeginReconcileEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.add_OnPost(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnPostEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.remove_OnPost(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnPostEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.add_OnDeleteVersion(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnDeleteVersionEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IVersionEvents_Event.remove_OnDeleteVersion(ESRI.ArcGIS.Geodatabase.IVersionEvents_OnDeleteVersionEventHandler A_1);
        // IWorkspaceEvents_Event members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_Event.add_OnCreateDataset(ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_OnCreateDatasetEventHandler A_1);
        /// <summary>
        /// Detaches a create-dataset handler. Like every event member here, it is only reachable
        /// through the event interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_Event.remove_OnCreateDataset(ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_OnCreateDatasetEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_Event.add_OnRenameDataset(ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_OnRenameDatasetEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_Event.remove_OnRenameDataset(ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_OnRenameDatasetEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_Event.add_OnDeleteDataset(ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_OnDeleteDatasetEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_Event.remove_OnDeleteDataset(ESRI.ArcGIS.Geodatabase.IWorkspaceEvents_OnDeleteDatasetEventHandler A_1);
        // IWorkspaceExtension3 members, as the interface declares them.
        extern string ESRI.ArcGIS.Geodatabase.IWorkspaceExtension3.Name { [System.Runtime.InteropServices.DispId(1610678272)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// The DispId attributes on the IWorkspaceExtension3 properties set the dispatch IDs used
        /// by late-bound IDispatch callers. Changing them would break those callers, not vtable
        /// callers.
        /// </summary>
        extern esriSystem.UID ESRI.ArcGIS.Geodatabase.IWorkspaceExtension3.GUID { [System.Runtime.InteropServices.DispId(1610678273)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IEnumBSTR ESRI.ArcGIS.Geodatabase.IWorkspaceExtension3.DataDictionaryTableNames { [System.Runtime.InteropServices.DispId(1610678275)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Name, GUID and DataDictionaryTableNames are bound a second time under
        /// IWorkspaceExtension2. A reference cast to either interface therefore reaches a getter in
        /// that interface's own slot.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.GUID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IEnumBSTR ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.DataDictionaryTableNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Workspace is given only under IWorkspaceExtension3 among the explicit properties.
        /// Class-typed callers use get_Workspace instead.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IWorkspaceExtension3.Workspace { [System.Runtime.InteropServices.DispId(1610743809)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        // IDatasetContainer3 members, as the interface declares them.
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
