/*
 * Maps a COM gradient fill symbol coclass, by its GUID, onto a managed class whose members are all
 * extern and forwarded by the runtime to the COM object. No managed state exists. Saving and
 * loading go through an IStream with IPersistStream, and duplication or comparison through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// No class interface is generated, so reach members through IACGradientFillSymbol, IACSymbol
    /// and the other listed interfaces.
    /// </summary>
    [ComImport, Guid("3235E2DD-B46B-4448-B7E7-AEED8ED0B272"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public class ACGradientFillSymbolClass : ACGradientFillSymbol, IACAxl, IACGradientFillSymbol, IACSymbol, IPersist, IPersistStream, IClone
    {
        #region IPersist
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream
        /// <summary>
        /// Separate explicit entry so that the IPersistStream vtable slot and the IPersist one are
        /// each bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty follows the COM BOOL rule: zero keeps the dirty flag, and any other value
        /// clears it after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Gives an upper bound in bytes for what Save writes, packed as an unsigned 64-bit
        /// structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        #endregion
        #region IClone
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// src is handed over as an interface pointer; its contents are applied inside the COM
        /// object, not in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        #endregion
    }
}
