/*
 * Wraps a COM raster function coclass so managed code can create and call it. The ComImport
 * attribute and Guid tie construction to that coclass. The extern members marked InternalCall run
 * no managed code: each call is passed to the COM object behind the instance. Bind, Update and
 * Read form the function interface, and the rest save and restore the object through a stream or
 * XML.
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
  /// Summary description for ContourFunction.
  /// </summary>
  /// 
  [ComImport]
  [Guid("20B56B73-8EA8-4288-8BA7-4C997059705C")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class ContourFunctionClass : ContourFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {

    /// <summary>
    /// The arguments are passed as an IUnknown pointer typed only as object, so the compiler
    /// accepts any object and the COM side decides whether it is usable.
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
    /// This explicit slot is what an IPersistStream reference calls; the public GetClassID above
    /// serves IPersist, and both return the class id through an out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// Per IPersistStream, this reports in an unsigned 64-bit structure the largest number of bytes
    /// Save may write, so a caller can size a stream first.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    /// <summary>
    /// SpecialName marks this as a property getter in metadata; the BSTR the COM object returns is
    /// converted to a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_MinNamespaceSupported();

  }
}
