/*
 * Lets managed code create and call a COM object that describes one LOD entry, and save or restore
 * it either as XML through IXMLSerialize or as a binary stream through IPersistStream. Each member
 * is an extern InternalCall, so the runtime forwards the call to the COM object named by the Guid,
 * and the class declares no fields of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{

/// <summary>
/// ClassInterfaceType.None generates no class interface, so callers use the listed interfaces, and
/// FCanCreate marks the coclass as creatable.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType( TypeLibTypeFlags.FCanCreate )]
[Guid("35BD0F76-3CF3-4D0C-9C4A-D728CFE593A5")]
[ComImport()]
public class LODInfoClass : LODInfo, ILODInfo, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
{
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
/// <summary>
/// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty state once the
/// stream is written.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void Save(
[In, MarshalAs( UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
[MethodImpl(MethodImplOptions.InternalCall)]
public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
[MethodImpl(MethodImplOptions.InternalCall)]
extern void IPersist.GetClassID(out System.Guid pClassID);
public virtual extern string MinNamespaceSupported
{
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs( UnmanagedType.BStr)]
get;
}
}
}
