/*
 * Binds a COM workspace extension coclass to a .NET class. Each extern InternalCall member is
 * forwarded through COM interop to native code, and managed code holds no state. Init receives an
 * IWorkspaceHelper and Shutdown takes no arguments. The dataset queries take an esriDatasetType
 * that selects which kind of dataset they address, and can add, create, count, enumerate and look
 * up datasets by name, id or index. IsBeingEdited reports edit state, and the IWorkspaceExtension2
 * members expose the extension's name, GUID and table-name lists.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    /// <summary>
    /// ComImport together with this Guid makes the runtime create the registered COM object for
    /// this class. Unlike the other classes here, it carries no TypeLibType attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E03F9CD9-9C01-4FE1-8224-F53D4E65DAB8")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TraceNetworkWorkspaceExtensionClass : TraceNetworkWorkspaceExtension, IWorkspaceExtension2, IWorkspaceExtensionControl, IDatasetContainer3, IDatasetEdit
    {
        /// <summary>
        /// The extension answers through a bool, one esriDatasetType at a time, which dataset types
        /// it owns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OwnsDatasetType([System.Runtime.InteropServices.In()] esriDatasetType DatasetType);
        
        /// <summary>
        /// The helper is passed in as a COM interface pointer, with In marking it as input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspaceHelper WorkspaceHelper);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// The dataset to add is passed as an IDataset interface pointer. The method returns
        /// nothing, so a failure reported by native code reaches the caller as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddDataset([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDataset datasetToAdd);
        
        /// <summary>
        /// Returns an enumerator over the datasets of the given type instead of a filled
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEnumDataset get_Datasets([System.Runtime.InteropServices.In()] esriDatasetType Type);
        
        /// <summary>
        /// The count is per type, so the same container can report different counts for different
        /// esriDatasetType values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_DatasetCount([System.Runtime.InteropServices.In()] esriDatasetType Type);
        
        /// <summary>
        /// A lookup by name takes the type as well, so the name is searched within that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDataset get_DatasetByName([System.Runtime.InteropServices.In()] esriDatasetType Type, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEnumDatasetName get_DatasetNames([System.Runtime.InteropServices.In()] esriDatasetType Type);
        
        /// <summary>
        /// A new dataset is described by an IDEDataset data element, and the created dataset comes
        /// back as IDataset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDataset CreateDataset([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDEDataset DataElement);
        
        /// <summary>
        /// A lookup by numeric dataset id, again narrowed by type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDataset get_DatasetByID([System.Runtime.InteropServices.In()] esriDatasetType Type, [System.Runtime.InteropServices.In()] int DatasetID);
        
        /// <summary>
        /// Edit state comes back as a bool with no arguments, so it describes the extension as a
        /// whole rather than one dataset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();

        // IDatasetContainer3 members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// The enumerated dataset types can feed the per-type queries above, such as
        /// get_DatasetCount and get_Datasets.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Name and GUID below are read-only and reached only through an IWorkspaceExtension2
        /// reference.
        /// </summary>
        extern string IWorkspaceExtension2.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern ESRI.ArcGIS.esriSystem.UID IWorkspaceExtension2.GUID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Private dataset names are listed per type as an IEnumBSTR, an enumerator of strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IEnumBSTR IWorkspaceExtension2.get_PrivateDatasetNames([System.Runtime.InteropServices.In] esriDatasetType dtype);
        /// <summary>
        /// Data dictionary table names also come back as an IEnumBSTR enumerator, with no type
        /// filter.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IEnumBSTR IWorkspaceExtension2.DataDictionaryTableNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
