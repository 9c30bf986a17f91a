/*
 * Wraps a native raster function object that takes its arguments through Bind and fills a
 * caller-supplied pixel block through Read. Like the arguments wrapper, every member is an extern
 * internal call forwarded to the COM object created from the class GUID, and persistence goes
 * through the same stream and XML members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;
using Geometry = ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.DataSourcesRaster
{
  #region Class Definition
  [Guid("FC9A46CE-E198-48DB-AEC2-08486D19E605")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport()]
  public class ExcludedAreaFunctionClass : ExcludedAreaFunction, IRasterFunction, esriSystem.IXMLSerialize, esriSystem.IPersistStream, esriSystem.IPersist, esriSystem.IXMLVersionSupport
  {
    #region Class Members
    /// <summary>
    /// The parameter is typed as IUnknown rather than a specific interface, so the marshaller
    /// accepts any COM object and passes its IUnknown pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([MarshalAs(UnmanagedType.IUnknown), In] object pArguments);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();

    /// <summary>
    /// The top-left point, the source raster and the pixel block all arrive as interface pointers;
    /// the block is an input parameter, not a return value, so the caller must create it before
    /// calling.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Read([MarshalAs(UnmanagedType.Interface), In] Geodatabase.IPnt pTlc, [MarshalAs(UnmanagedType.Interface), In] Geodatabase.IRaster pRaster, [MarshalAs(UnmanagedType.Interface), In] Geodatabase.IPixelBlock pPixelBlock);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetClassID([Out] out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
	extern void esriSystem.IPersistStream.GetClassID([Out] out System.Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetSizeMax([Out] out esriSystem._ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] esriSystem.IXMLSerializeData data);

	public virtual extern string MinNamespaceSupported
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}
    #endregion
  }
  #endregion
}
