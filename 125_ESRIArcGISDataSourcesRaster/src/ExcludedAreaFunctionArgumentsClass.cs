/*
 * Exposes a COM-creatable object that holds raster function argument values by name and can
 * persist them. Every member is an extern internal call, so the runtime forwards each call to the
 * native COM object identified by the class GUID, and this wrapper holds no state of its own.
 * Values are stored and read through the name-based members, then saved or restored either through
 * a stream or through XML serialization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;
using Geometry = ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.DataSourcesRaster
{
  #region Class Definition
  [Guid("32248838-455A-42CA-98CD-F938E502F495")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport()]
  public class ExcludedAreaFunctionArgumentsClass : ExcludedAreaFunctionArguments, IExcludedAreaFunctionArguments, IRasterFunctionArguments, esriSystem.IXMLSerialize, esriSystem.IPersistStream, esriSystem.IPersist, esriSystem.IXMLVersionSupport
  {
    #region Class Members
    /// <summary>
    /// The return value is marshalled as a VARIANT (Struct on object), so one call can hand back a
    /// string, a number or a COM object, and the caller casts the result to the type it stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetValue([MarshalAs(UnmanagedType.BStr), In] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Remove([MarshalAs(UnmanagedType.BStr), In] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();

    /// <summary>
    /// The row and the property set are passed as raw COM interface pointers; Update below also
    /// takes a template argument set of the same interface type as this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([MarshalAs(UnmanagedType.Interface), In] Geodatabase.IRow pRow, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet pPropertySet);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Update([MarshalAs(UnmanagedType.Interface), In] Geodatabase.IRow pRow, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet pPropertySet, [MarshalAs(UnmanagedType.Interface), In] IRasterFunctionArguments pTemplateArguments);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetClassID([Out] out Guid pClassID);

    /// <summary>
    /// GetClassID is declared twice: the public virtual one serves IPersist, and this explicit one
    /// is what a caller holding an IPersistStream reference reaches.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
	extern void esriSystem.IPersistStream.GetClassID([Out] out System.Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm);

    /// <summary>
    /// fClearDirty is passed as a 4-byte integer, not a bool, so the caller supplies the native
    /// flag value directly.
    /// </summary>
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
