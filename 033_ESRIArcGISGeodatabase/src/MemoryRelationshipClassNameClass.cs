/*
 * Exposes a creatable COM coclass implementing IName, IDatasetName, IRelationshipClassName and
 * IMemoryRelationshipClassName, along with IPersist and IPersistStream. Every member is an extern
 * InternalCall routed to the native object, so all values live on the native side. Open hands back
 * whatever the native object yields, typed only as an IUnknown object. Load and Save move the
 * object's state through an esriSystem IStream.
 */
namespace ESRI.ArcGIS.Geodatabase {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  //
  // MemoryRelationshipClassNameClass
  //
  [Guid("6DBA211B-EBDB-11D3-9F84-00C04F6BC886")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class MemoryRelationshipClassNameClass : ESRI.ArcGIS.Geodatabase.MemoryRelationshipClassName, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.Geodatabase.IDatasetName, ESRI.ArcGIS.Geodatabase.IRelationshipClassName, ESRI.ArcGIS.Geodatabase.IMemoryRelationshipClassName, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
  {
        /// <summary>
        /// Explicit IName property with both get and set. The public get_NameString and
        /// set_NameString below offer the same accessors on a class-typed reference.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

    /// <summary>
    /// SpecialName marks these as accessor-style methods. They are separate from the explicit
    /// IName.NameString accessors, whose metadata names carry the interface prefix, so the two do
    /// not clash.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public extern virtual void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);

    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public extern virtual string get_NameString();
    
    /// <summary>
    /// The result is marshaled as IUnknown and typed object, so the caller must cast it to the
    /// interface it needs. A cast to an interface the COM object does not support throws
    /// InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public extern virtual object Open();
    /// <summary>
    /// The public GetClassID serves IPersist, and the explicit one below serves IPersistStream.
    /// Both write the class id through an out Guid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
    /// <summary>
    /// Declared void, so no result comes back as a value. Only a failure HRESULT reaches the
    /// caller, as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// fClearDirty is declared int, so it crosses as a 32-bit integer with no bool conversion. The
    /// stream goes in as an interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
    /// <summary>
    /// The size comes back through an out esriSystem _ULARGE_INTEGER struct rather than a return
    /// value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

      // IDatasetName members, as callers in other parts implement them.
      extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
      /// <summary>
      /// Type and SubsetNames have getters only. Name, Category and WorkspaceName also accept
      /// setters.
      /// </summary>
      extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
      extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
      extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
      extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
  }
}
