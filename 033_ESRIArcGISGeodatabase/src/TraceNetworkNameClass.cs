/*
 * Binds a COM coclass, identified by the Guid attribute below, to a .NET class so managed code can
 * create and call it. Every member is an extern InternalCall, so the runtime forwards each call
 * through COM interop to the native object, and no logic runs in managed code. The object carries
 * a dataset's name, type, category and workspace name, writes and reads its state through an
 * IStream, and exposes metadata. ClassInterfaceType.None generates no class interface, so
 * explicitly implemented members are reached only by casting to their interface, while the public
 * virtual members can be called on the class directly.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    /// <summary>
    /// ComImport makes new TraceNetworkNameClass() create the COM object registered under the Guid
    /// given here instead of a managed object, so a changed Guid points the class at a different
    /// coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("E5ADB492-4157-4573-8D48-0A235C23A9BD")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TraceNetworkNameClass : TraceNetworkName, ITraceNetworkName, ESRI.ArcGIS.esriSystem.IName, IDatasetName, IDatasetName2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo
    {
        /// <summary>
        /// NameString can be reached two ways: this explicit IName property, which is seen only
        /// through an IName reference, and the public get_NameString and set_NameString methods
        /// below, which can be called on the class itself.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// BStr marshaling turns the managed string into a COM BSTR for the call, and In marks the
        /// argument as input only, so no value is marshaled back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_NameString([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NameString);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        
        /// <summary>
        /// The dataset comes back as a plain object marshaled from IUnknown. A cast to a specific
        /// interface performs a COM QueryInterface, and a cast the native object does not support
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Open();
        
        /// <summary>
        /// This explicit IDatasetName2 property and the IDatasetName properties further down share
        /// their names but are separate implementations, each bound to its own interface, so the
        /// cast a caller makes decides which one runs.
        /// </summary>
        extern string IDatasetName2.Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Type has only a getter, so the dataset type cannot be changed through IDatasetName2.
        /// </summary>
        extern esriDatasetType IDatasetName2.Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Category is both read and written as a BSTR, with the same string marshaling as
        /// NameString.
        /// </summary>
        extern string IDatasetName2.Category
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The workspace name is exchanged as a COM interface pointer, so getter and setter pass an
        /// IWorkspaceName reference instead of a copied value.
        /// </summary>
        extern IWorkspaceName IDatasetName2.WorkspaceName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// SubsetNames is read-only and hands back an enumerator of dataset names rather than a
        /// collection.
        /// </summary>
        extern IEnumDatasetName IDatasetName2.SubsetNames
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID, so the class needs two
        /// implementations: this public one and the explicit IPersistStream one below. The class id
        /// comes back through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Load reads the object's state from the given stream. Save below writes to a stream of
        /// the same type, so a name object can be rebuilt from what Save wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a plain int rather than a bool, so the flag goes to native code as a
        /// number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// The size bound comes back through the out parameter as a _ULARGE_INTEGER struct, not as
        /// a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Both arguments are input only: the action is an esriMetadataSyncAction value and the
        /// interval an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([System.Runtime.InteropServices.In()] esriMetadataSyncAction action, [System.Runtime.InteropServices.In()] int interval);

        // IDatasetName members, as callers in other parts implement them.
        extern string IDatasetName.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// As in IDatasetName2, Type has no setter here.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string IDatasetName.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Unlike the explicit dataset-name members, Metadata is public virtual and can be read or
        /// set on the class directly. Getter and setter exchange an IPropertySet interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
