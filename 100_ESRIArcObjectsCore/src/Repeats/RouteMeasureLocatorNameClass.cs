/*
 * Wraps a creatable native COM object: the runtime creates it from the class GUID, and each extern
 * member forwards through COM interop. The wrapper keeps no managed state, and a failing HRESULT
 * surfaces as an exception. Callers open it through IName or persist it through IPersistStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

[ComImport]
[Guid("8CC373A6-2121-11D4-9FC2-00C04F6BDF06")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class RouteMeasureLocatorNameClass : RouteMeasureLocatorName, IName, ILocatorName, IRouteLocatorName, IPersistStream, ISupportErrorInfo
{
    /// <summary>
    /// Open hands back a bare IUnknown, so callers must cast the result to the interface they need.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object Open();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID([Out] out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save(
      [In][MarshalAs(UnmanagedType.Interface)] IStream pstm, 
      [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax([Out] out _ULARGE_INTEGER pcbSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
}
}
