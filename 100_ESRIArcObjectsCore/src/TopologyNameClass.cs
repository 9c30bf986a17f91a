/*
 * Wraps a creatable COM coclass whose extern members forward to the native object, which holds all
 * state. Besides the IName and IDatasetName properties, it carries IPersistStream persistence and
 * metadata members. Where Synchronize is declared twice, the static type of the reference picks
 * which declaration runs.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9FCA50EC-C413-440C-B453-49A591440096")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyNameClass : TopologyName, IName, IPersistStream, IDatasetName, ITopologyName, INativeTypeInfo, IMetadata, IMetadataEdit {
        /// <summary>
        /// NameString is explicit, so only an IName-typed reference reaches it; both accessors
        /// marshal the string as a BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Open returns an object marshaled from IUnknown. The caller casts it to the interface it
        /// needs, and a cast to an interface the object does not support throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty carries a COM BOOL as an int: 0 is false, and 1 or any other nonzero value
        /// is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// This public Synchronize takes the enum from this namespace, while the explicit
        /// IMetadata.Synchronize near the end takes the ESRI.ArcGIS.Geodatabase enum; both forward
        /// Interval as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.IDatasetName.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType global::ESRI.ArcGIS.Geodatabase.IDatasetName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Geodatabase.IDatasetName.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// WorkspaceName is read and written as a COM interface pointer, and the In on the setter
        /// means the reference is not passed back.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName global::ESRI.ArcGIS.Geodatabase.IDatasetName.WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// SubsetNames has only a getter, which returns an enumerator as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName global::ESRI.ArcGIS.Geodatabase.IDatasetName.SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.IMetadata.Synchronize([In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

        /// <summary>
        /// Metadata is public virtual, so it is the only member here carrying an IPropertySet that
        /// works on a class reference; both accessors move it as an interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
