/*
 * Wraps a creatable COM class, located through the Guid on the class. Its object can write its
 * settings to an IStream and read them back, answer error-info queries and open its connection.
 * Every member is extern and forwards straight to the native object, so no state is held on the
 * managed side.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("C563E754-5D0B-4043-A721-5DA128784898")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SchematicADOConnectionClass : SchematicADOConnection, IPersistStream, ISupportErrorInfo, ISchematicConnection
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Following the IPersistStream convention, a nonzero fClearDirty asks the object to reset
        /// its dirty state after writing. A failing HRESULT from any of these calls surfaces as an
        /// exception, because none of them preserves the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Open();
    }
}
