/*
 * Lets managed code create and drive the COM hash line symbol coclass named by the class GUID.
 * Every member is extern and runs inside the COM object, so the managed class holds nothing.
 * IPersistStream moves the symbol to and from an IStream, and IClone copies or compares it against
 * another IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// With ClassInterfaceType.None the type is reached only through the interfaces listed after
    /// the base type.
    /// </summary>
    [ComImport, TypeLibType(2), Guid("53455D9E-C3E8-4FFA-81F0-38ED2E238B9B"), ClassInterface(ClassInterfaceType.None)]
    public class ACHashLineSymbolClass : ACHashLineSymbol, IACAxl, IACSymbol, IACHashLineSymbol, IPersist, IPersistStream, IClone
    {
        #region IPersist
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        #endregion
        #region IPersistStream
        /// <summary>
        /// Explicit so that IPersistStream gets its own binding separate from IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL; nonzero clears the dirty flag after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports the largest byte count Save may need as an unsigned 64-bit structure.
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
        /// The comparison runs in COM, with the other object passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        #endregion
    }
}
