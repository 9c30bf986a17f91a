/*
 * Wraps a COM coclass whose state persists two ways: as a binary stream through IPersistStream and
 * as XML through IXMLSerialize. IDocumentVersionSupportGEN checks the object against document
 * versions. Every member is an extern InternalCall stub, so calls go straight to the native object
 * created from the Guid. A failing HRESULT is raised as an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
  [
  ComImport, 
  Guid("DEE35DFB-81A2-468E-ABA8-2414E757A0D9"),
  ClassInterface(ClassInterfaceType.None),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class CadastralTableFieldEditsClass : CadastralTableFieldEdits,
    ICadastralTableFieldEdits, IPersist, IPersistStream, IXMLSerialize, IDocumentVersionSupportGEN {
    #region Implementation for IPersist
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void GetClassID(out System.Guid pClassID);
    #endregion

    #region Implementation for IPersistStream
    /// <summary>
    /// This explicit implementation gives IPersistStream its own GetClassID, separate from the
    /// public IPersist one above, although the signatures are identical.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void IsDirty();
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// fClearDirty is a COM BOOL carried as Int32, where nonzero asks for the dirty state to be
    /// cleared after writing.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()]System.Int32 fClearDirty);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    #endregion

    #region Implementation for IXMLSerialize
    /// <summary>
    /// The IXMLSerializeData object is passed as an interface pointer, and Serialize writes into
    /// it. Deserialize reads from an object of the same type.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    #endregion

    #region Implementation for IDocumentVersionSupportGEN
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual System.Boolean IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    /// <summary>
    /// The result crosses as a VARIANT, so callers must check its runtime type before using it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public extern virtual System.Object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    #endregion

  }
}
