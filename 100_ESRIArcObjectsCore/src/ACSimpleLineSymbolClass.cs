/*
 * Exposes a native simple line symbol to .NET via COM interop. Constructing the ACSimpleLineSymbol
 * interface creates an ACSimpleLineSymbolClass through its CoClass attribute. All the methods are
 * extern InternalCall stubs, so persistence to an IStream and the IClone copy and comparison
 * operations run natively.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// The interface takes the class's Guid, so both identify the same native class.
    /// </summary>
    [ComImport]
    [Guid("D2EA35C1-D393-4066-901B-B44108163CB3")]
    [CoClass(typeof(ACSimpleLineSymbolClass))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface ACSimpleLineSymbol : IACAxl, IACSymbol, IACSimpleLineSymbol, IPersist, IPersistStream, IClone
    {
    }

    [ComImport]
    [Guid("D2EA35C1-D393-4066-901B-B44108163CB3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACSimpleLineSymbolClass : ACSimpleLineSymbol, IACAxl, IACSymbol, IACSimpleLineSymbol, IPersist, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// The [In] attribute marshals the stream one way, from caller to callee. The object reads
        /// its saved state from the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Replaces this object's state with a copy of src's, keeping the existing instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
