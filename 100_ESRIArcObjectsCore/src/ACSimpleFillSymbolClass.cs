/*
 * Wraps a native simple fill symbol for use from .NET through COM interop. The interface and class
 * share a Guid, and the CoClass attribute makes `new ACSimpleFillSymbol()` produce an
 * ACSimpleFillSymbolClass. The methods are extern InternalCall stubs that the runtime forwards to
 * native code for IPersistStream persistence and IClone copying.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// The CoClass link lets the interface be instantiated directly instead of naming the class.
    /// </summary>
    [ComImport]
    [Guid("B019758D-5F2B-4310-B409-C042391F6149")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [CoClass(typeof(ACSimpleFillSymbolClass))]
    public interface ACSimpleFillSymbol : IACAxl, IACSimpleFillSymbol, IACSymbol, IPersist, IPersistStream, IClone
    {
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B019758D-5F2B-4310-B409-C042391F6149")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACSimpleFillSymbolClass : ACSimpleFillSymbol, IACAxl, IACSimpleFillSymbol, IACSymbol, IPersist, IPersistStream, IClone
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Produces a new independent native object of the same kind, returned through the IClone
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Overwrites this object's state with src's. src is marshalled as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
