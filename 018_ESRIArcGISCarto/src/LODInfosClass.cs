/*
 * Wraps a COM collection object whose entries are ILODInfo interface pointers. Add and Insert hand
 * it an entry, with Insert also taking an int position, while Remove takes an index and RemoveAll
 * takes nothing. The same XML and stream persistence members as the single entry class are
 * declared here, so the collection is saved or restored through one object. Every call is an
 * extern InternalCall forwarded to the COM object named by the Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType( TypeLibTypeFlags.FCanCreate )]
[Guid("8CD19A51-334B-4C0A-BC97-A3FDEA0A1CE0")]
[ComImport()]
public class LODInfosClass : LODInfos, ILODInfos, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
{
/// <summary>
/// Index is a plain int passed by value, and any range check is left to the COM object.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Remove([In] int Index);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void RemoveAll();
/// <summary>
/// The entry crosses as a COM interface pointer, so any object that implements ILODInfo can be
/// passed.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Add([In, MarshalAs( UnmanagedType.Interface)] ILODInfo pLODInfo);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Insert([In] int Index, [In, MarshalAs( UnmanagedType.Interface)] ILODInfo pLODInfo);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Serialize(
[In, MarshalAs( UnmanagedType.Interface)] IXMLSerializeData data);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Deserialize(
[In, MarshalAs( UnmanagedType.Interface)] IXMLSerializeData data);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void GetClassID(out System.Guid pClassID);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void IsDirty();
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Load(
[In, MarshalAs( UnmanagedType.Interface)] IStream pstm);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Save(
[In, MarshalAs( UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
/// <summary>
/// Reports through the out parameter the largest number of bytes that Save may write, as an
/// unsigned 64-bit value.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
/// <summary>
/// This explicit implementation is reached only through an IPersist reference, while the public
/// GetClassID above serves IPersistStream and direct calls.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
extern void IPersist.GetClassID(out System.Guid pClassID);
/// <summary>
/// This property is read-only because only a getter is declared, and the BSTR the object returns is
/// converted to a managed string.
/// </summary>
public virtual extern string MinNamespaceSupported
{
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs( UnmanagedType.BStr)]
get;
}
}
}
