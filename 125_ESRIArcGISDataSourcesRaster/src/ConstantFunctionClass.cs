/*
 * Lets managed code drive a COM raster function object. Because the class is marked ComImport with
 * a fixed Guid, constructing it asks COM to create that coclass. Each extern InternalCall method
 * has no managed body, so the runtime forwards every call to the matching interface method of the
 * COM object. The members cover binding and reading pixels, stream persistence and XML
 * serialization. ClassInterfaceType.None means no class interface is generated, so callers reach
 * these members through the listed interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Summary description for ConstantFunction.
	/// </summary>
  /// 
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("1423A723-2865-4B58-98AD-01928DAF4CE8")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ConstantFunctionClass : ConstantFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    /// <summary>
    /// The argument object crosses as a bare IUnknown pointer, so no managed type check is made on
    /// it and any COM object can be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID);

    /// <summary>
    /// Explicit implementation: a call through an IPersistStream reference binds to this slot,
    /// while the public GetClassID above answers calls made through IPersist.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    /// <summary>
    /// Under the IPersistStream contract, a nonzero fClearDirty asks the object to clear its dirty
    /// flag after writing, and zero leaves the flag unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_MinNamespaceSupported();

  }
}
