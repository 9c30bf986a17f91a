/*
 * Wraps a native raster shield symbol for COM interop from .NET. The CoClass attribute on the
 * interface lets callers write `new ACRasterShieldSymbol()` and get an ACRasterShieldSymbolClass.
 * The extern InternalCall members hand each call to the native object for persistence through an
 * IStream and for copying or comparing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8D574CAB-FF08-473E-8B73-BCB9E7605A20")]
    [CoClass(typeof(ACRasterShieldSymbolClass))]
    public interface ACRasterShieldSymbol : IACAxl, IACSymbol, IACRasterShieldSymbol, IPersist, IPersistStream, IClone
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8D574CAB-FF08-473E-8B73-BCB9E7605A20")]
    public class ACRasterShieldSymbolClass : ACRasterShieldSymbol, IACAxl, IACSymbol, IACRasterShieldSymbol, IPersist, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// This explicit implementation is reachable only through an IPersistStream reference.
        /// Without it, that interface would have no GetClassID of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// The stream is passed as a raw COM interface pointer. Load reads back state in the layout
        /// that Save wrote.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports an upper bound on the bytes Save would write, so a caller can size a stream
        /// before saving.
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
