/*
 * Declares a managed wrapper for a COM coclass in which every member is an extern InternalCall
 * stub. The runtime forwards each call to the native object identified by the class Guid, so no
 * logic runs in managed code. Creating an instance with new asks COM to create that coclass, and
 * casting to a listed interface queries the native object for that interface. Name, category,
 * workspace and metadata members appear both as public get_/set_ methods and as explicit interface
 * properties. Strings cross as BSTR and interface arguments as COM interface pointers, and a
 * failing HRESULT is raised as an exception instead of being returned.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
  /// <summary>
  /// ComImport with this Guid makes new create the native coclass instead of a managed object.
  /// ClassInterfaceType.None exposes no generated class interface, so COM clients see only the
  /// interfaces listed below. FCanCreate marks the type as creatable.
  /// </summary>
  [
  ComImport, 
  Guid("5C947220-FFB5-4E71-A059-AF201AE081A6"),
  ClassInterface(ClassInterfaceType.None),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class CadastralFabricNameClass : CadastralFabricName,
    ICadastralFabricName, IName, IDatasetName, IDatasetName2, IPersist, 
    IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo, 
    IDocumentVersionSupportGEN {
        /// <summary>
        /// Code that holds an IName reference reaches this explicit property. Code that holds the
        /// class type can call get_NameString/set_NameString below instead.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

    #region Implementation for ICadastralFabricName
    #region Implementation for IName
    /// <summary>
    /// The string is marshaled as a BSTR, so a null reference crosses as a null BSTR rather than as
    /// an empty string.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void set_NameString([In][MarshalAs(UnmanagedType.BStr)] System.String NameString);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual System.String get_NameString();
    /// <summary>
    /// The result is marshaled from IUnknown as a plain object, so the caller must cast it to the
    /// interface it needs before using it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public extern virtual System.Object Open();
    #endregion

    #region Implementation for IDatasetName
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual System.String get_Name();
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void set_Name([In][MarshalAs(UnmanagedType.BStr)] System.String Name);
    /// <summary>
    /// The esriDatasetType value is returned as its underlying enum integer, with no conversion in
    /// managed code.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual System.String get_Category();
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void set_Category([In][MarshalAs(UnmanagedType.BStr)] System.String Category);
    /// <summary>
    /// The returned value wraps the native interface pointer, so changes made through it act on the
    /// native object rather than on a copy.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IWorkspaceName get_WorkspaceName();
    /// <summary>
    /// The argument is handed over as an interface pointer, so the native object refers to the
    /// caller's workspace name object rather than receiving a copy.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void set_WorkspaceName([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IEnumDatasetName get_SubsetNames();
    #endregion

    #region Implementation for IDatasetName2
    /// <summary>
    /// IDatasetName2 declares the same members as IDatasetName, so each one is implemented
    /// explicitly here to give that interface its own accessors. The [param: In] and BStr
    /// marshaling on the setter match the public set_ methods.
    /// </summary>
    extern string ESRI.ArcGIS.Geodatabase.IDatasetName2.Name {
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get ;
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set ;
    }
    extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDatasetName2.Type {
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      get ;
    }
    extern string ESRI.ArcGIS.Geodatabase.IDatasetName2.Category {
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get ;
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set ;
    }
    extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Geodatabase.IDatasetName2.WorkspaceName {
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get ;
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.Interface)]
      set ;
    }
    /// <summary>
    /// SubsetNames has only a getter, so a subset list cannot be assigned through IDatasetName2.
    /// </summary>
    extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IDatasetName2.SubsetNames {
      [MethodImplAttribute(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get ;
    }
    #endregion

    /// <summary>
    /// The esriDatasetType argument is passed by value, and the result is an IEnumDatasetName
    /// wrapper. Only set_ControllerName below writes, and it takes one IDatasetName rather than a
    /// list.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.IEnumDatasetName get_ControllerNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType);
    /// <summary>
    /// A_1 is the parameter name as declared. It takes a single IDatasetName as an interface
    /// pointer.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void set_ControllerName([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDatasetName A_1);
    #endregion

    #region Implementation for IPersist
    /// <summary>
    /// Both IPersist and IPersistStream declare GetClassID. This public method serves IPersist,
    /// while the explicit one below takes precedence for calls made through IPersistStream.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void GetClassID(out System.Guid pClassID);
    #endregion

    #region Implementation for IPersistStream
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void IsDirty();
    /// <summary>
    /// Under the IPersistStream contract, Load fills a freshly created object from the stream, as
    /// the counterpart of Save.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// fClearDirty is a COM BOOL carried as Int32. Nonzero asks the object to clear its dirty state
    /// after writing, and zero leaves that state unchanged.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In]System.Int32 fClearDirty);
    /// <summary>
    /// Reports, as a 64-bit unsigned _ULARGE_INTEGER, the most bytes Save would write. Callers can
    /// use it to size a stream before saving.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    #endregion

    #region Implementation for IMetadata
    /// <summary>
    /// The property set is returned as an interface pointer to the native IPropertySet, not as a
    /// managed copy of its values.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void set_Metadata([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In]System.Int32 interval);
    #endregion

    #region Implementation for IMetadataEdit
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual System.Boolean get_CanEditMetadata();
    #endregion

    #region Implementation for INativeTypeInfo
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.Geodatabase.INativeType get_NativeType();
    #endregion

    #region Implementation for IDocumentVersionSupportGEN
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual System.Boolean IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    /// <summary>
    /// The return is marshaled from a VARIANT (UnmanagedType.Struct), so the managed type of the
    /// object depends on what the native side puts in it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public extern virtual System.Object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    #endregion


      // IDatasetName members, as the interface declares them.
      extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
      extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDatasetName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
      extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Geodatabase.IDatasetName.WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
      extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IDatasetName.SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Code holding an IMetadata reference reaches this explicit property. The public
        /// get_Metadata/set_Metadata methods above serve callers holding the class type.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
