/*
 * Exposes a COM callout marker symbol to managed code through a ComImport class that holds no
 * fields. Every member is an extern call that the runtime dispatches to the COM object named by
 * the class GUID. Persistence reads and writes the symbol through an IStream. Copying and
 * comparison go through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// ClassInterfaceType.None gives the class no class interface of its own, so callers work
    /// through the interfaces in its base list.
    /// </summary>
    [ComImport, TypeLibType(2), Guid("D33FE4FB-E17B-4EA9-A01E-A03F5F394E96"), ClassInterface(ClassInterfaceType.None)]
    public class ACCalloutMarkerSymbolClass : ACCalloutMarkerSymbol, IACAxl, IACSymbol, IACCalloutMarkerSymbol, IPersist, IPersistStream, IClone
    {
        #region IPersist
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream
        /// <summary>
        /// Explicit so that IPersistStream and IPersist each map GetClassID to a separate declared
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Pass nonzero in fClearDirty to clear the object's dirty flag once the write succeeds, or
        /// zero to keep it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back as a 64-bit unsigned structure, which is enough to reserve stream
        /// space before calling Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
        #region IClone
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// The other object crosses to COM as an interface pointer, so it must be a COM-visible
        /// IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        #endregion
    }
}
