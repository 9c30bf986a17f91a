/*
 * A COM interop wrapper for a native shield symbol. Constructing ACShieldSymbol creates the
 * ACShieldSymbolClass named in the CoClass attribute. Each extern member forwards to native code,
 * covering saving and loading through IStream and the IClone copy and comparison calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [CoClass(typeof(ACShieldSymbolClass))]
    [Guid("F2005B08-F5D0-44B9-BCD5-4D6215C58E4E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface ACShieldSymbol : IACAxl, IACSymbol, IACShieldSymbol, IPersist, IPersistStream, IClone
    {
    }

    /// <summary>
    /// FCanCreate marks the type as creatable in the type library, which allows construction
    /// through new.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F2005B08-F5D0-44B9-BCD5-4D6215C58E4E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ACShieldSymbolClass : ACShieldSymbol, IACAxl, IACSymbol, IACShieldSymbol, IPersist, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A stream written here can be handed to Load on another instance to rebuild the same
        /// state.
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

        /// <summary>
        /// Compares the properties of the two objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Checks whether other refers to the very same object rather than an equal copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
