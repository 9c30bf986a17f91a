/*
 * Binds .NET code to a COM workspace extension for utility networks, which claims certain dataset
 * types in a workspace and can list, count, look up, create and add datasets of those types. Every
 * member is an extern InternalCall stub, so the runtime forwards each call to the COM object and
 * no state is held on the managed side. Init receives the workspace helper and Shutdown is its
 * counterpart. Nearly all dataset queries are keyed by an esriDatasetType.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the listed interfaces, and the Guid names the COM class the runtime activates.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A8644C48-EC8A-4A66-81A7-ADF0061F0978")]
    public class UtilityNetworkWorkspaceExtensionClass : IWorkspaceExtension2, IWorkspaceExtensionControl, IDatasetContainer3, IDatasetEdit, UtilityNetworkWorkspaceExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OwnsDatasetType([In] esriDatasetType DatasetType);
        /// <summary>
        /// The helper crosses to COM as an interface pointer, and the extension receives its
        /// workspace through this argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper WorkspaceHelper);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataset([In, MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);
        /// <summary>
        /// These SpecialName get_ methods stand in for COM properties that take arguments, which C#
        /// cannot declare as ordinary properties, so they appear as methods filtered by dataset
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDataset get_Datasets([In] esriDatasetType Type);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_DatasetCount([In] esriDatasetType Type);
        /// <summary>
        /// The name is marshaled to COM as a BSTR, and the match comes back as an IDataset
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset get_DatasetByName([In] esriDatasetType Type, [MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumDatasetName get_DatasetNames([In] esriDatasetType Type);
        /// <summary>
        /// Builds a new dataset from a data element description, whereas AddDataset takes an
        /// IDataset that already exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataset CreateDataset([In, MarshalAs(UnmanagedType.Interface)] IDEDataset DataElement);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern IDataset get_DatasetByID([In] esriDatasetType Type, [In] int DatasetID);
        /// <summary>
        /// Comes from IDatasetEdit and reports the edit state held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();

        // IDatasetContainer3 members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// Explicit implementations like this one are reachable only through a cast to their
        /// interface, not through a reference typed as the class.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        extern string IWorkspaceExtension2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern ESRI.ArcGIS.esriSystem.UID IWorkspaceExtension2.GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns names for the given dataset type as an IEnumBSTR enumerator, and only through an
        /// IWorkspaceExtension2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IEnumBSTR IWorkspaceExtension2.get_PrivateDatasetNames([In] esriDatasetType dtype);
        extern ESRI.ArcGIS.esriSystem.IEnumBSTR IWorkspaceExtension2.DataDictionaryTableNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
