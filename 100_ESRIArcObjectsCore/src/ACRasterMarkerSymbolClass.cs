/*
 * A managed COM interop wrapper for a native raster marker symbol object. The interface carries a
 * CoClass link, so `new ACRasterMarkerSymbol()` creates an ACRasterMarkerSymbolClass. Every class
 * member is an extern InternalCall that the runtime forwards to the native object, so no logic
 * runs in managed code. The members cover stream persistence and cloning.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// The interface and the class share one Guid, so instantiating the interface resolves to the
    /// native object's class identifier.
    /// </summary>
    [ComImport]
    [CoClass(typeof(ACRasterMarkerSymbolClass))]
    [Guid("76315040-C3B0-4100-B949-135948839C67")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface ACRasterMarkerSymbol : IACAxl, IACSymbol, IACRasterMarkerSymbol, IPersist, IPersistStream, IClone
    {
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("76315040-C3B0-4100-B949-135948839C67")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACRasterMarkerSymbolClass : ACRasterMarkerSymbol, IACAxl, IACSymbol, IACRasterMarkerSymbol, IPersist, IPersistStream, IClone
    {
        /// <summary>
        /// This is the IPersist entry point; the explicit IPersistStream copy below fills that
        /// interface's own slot for the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL, where any nonzero value asks the object to reset its dirty
        /// state once the write succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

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
