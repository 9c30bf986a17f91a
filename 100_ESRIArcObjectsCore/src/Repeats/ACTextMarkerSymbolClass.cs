/*
 * Wraps a creatable COM text marker symbol so .NET code can use it through the symbol, persistence
 * and clone interfaces listed on the class. The class holds no state. The runtime sends each
 * extern member to the COM object that it creates from the Guid CLSID when the class is
 * constructed.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2C231F73-0467-473C-B257-23CE3B89D31C")]
    [ClassInterface((short)0)]
    [ComImport()]
    public class ACTextMarkerSymbolClass : ACTextMarkerSymbol, IACTextMarkerSymbol, IACTextSymbol, IACSymbol, IACAxl, IPersistStream, IClone, IPersist {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        /// <summary>
        /// IPersistStream declares GetClassID again besides IPersist, so this explicit twin of the
        /// public method gives that interface its own binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// pcbSize is a 64-bit unsigned value giving the most bytes a following Save may write, so
        /// a caller can size or check the stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        /// <summary>
        /// src crosses the boundary as a COM interface pointer typed IClone, and this object takes
        /// its state from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
