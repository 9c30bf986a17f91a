/*
 * Declares the COM interop class for a native simple polygon symbol, implementing
 * ACSimplePolygonSymbol, IACSymbol, stream persistence and IClone. Each member is an extern
 * InternalCall whose work happens in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// The Guid identifies the native class, and FCanCreate marks it as creatable in the type
    /// library.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("72341CC3-1A6B-4EE9-9810-BA77FD277A2A")]
    public class ACSimplePolygonSymbolClass : ACSimplePolygonSymbol, IACAxl, IACSimplePolygonSymbol, IACSymbol, IPersist, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Gives an upper bound on the bytes Save writes, letting callers size a stream ahead of
        /// saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
