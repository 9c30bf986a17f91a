/*
 * Wraps a creatable COM class, located through its class Guid, that offers the same persistence,
 * error-info and open members as the plain connection wrapper. Each member is an extern call into
 * the native object, with no managed state of its own.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("B29FE932-4F8B-4865-8BA8-A9AD05159171")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SchematicADOExtendedConnectionClass : SchematicADOExtendedConnection, IPersistStream, ISupportErrorInfo, ISchematicConnection
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Save writes to the stream given by the caller, and Load expects a stream positioned at
        /// data written that way. A nonzero fClearDirty asks for the dirty state to be reset after
        /// writing, and a failing HRESULT is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Open();
    }
}
