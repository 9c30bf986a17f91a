/*
 * Wraps a native COM extension object attached to a feature dataset, letting managed callers list,
 * count, look up, add and create the datasets it holds. Init receives the owning feature dataset.
 * The lookups take an esriDatasetType first, then a name, an ID or an index. Every member is an
 * extern stub forwarded to the COM object, and get_Dataset and DatasetTypes are explicit
 * IDatasetContainer3 members.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This uses the same CLSID binding as TraceNetworkClass, and with no class interface, COM sees
    /// only the listed interfaces.
    /// </summary>
    [Guid("0E43212A-5801-45BE-9ABB-7264FB68DFA4"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class TraceNetworkFDExtensionClass : TraceNetworkFDExtension, IFeatureDatasetExtension, IDatasetContainer3, IDatasetEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In] IFeatureDataset Dataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataset([MarshalAs(UnmanagedType.Interface), In] IDataset datasetToAdd);

        /// <summary>
        /// Like the other get_ methods here, this is a parameterized COM property getter exposed as
        /// a method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern IEnumDataset get_Datasets([In] esriDatasetType Type);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_DatasetCount([In] esriDatasetType Type);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern IDataset get_DatasetByName([In] esriDatasetType Type, [In, MarshalAs(UnmanagedType.BStr)] string Name);

        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumDatasetName get_DatasetNames([In] esriDatasetType Type);
        /// <summary>
        /// This takes a data element description rather than an existing dataset, unlike
        /// AddDataset, and returns the created dataset as an interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset CreateDataset([MarshalAs(UnmanagedType.Interface), In] IDEDataset DataElement);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern IDataset get_DatasetByID([In] esriDatasetType Type, [In] int DatasetID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();

        // IDatasetContainer3 members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In] int Index);
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
