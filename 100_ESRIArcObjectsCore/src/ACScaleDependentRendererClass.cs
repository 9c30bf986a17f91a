/*
 * Exposes a native scale-dependent renderer to .NET through COM interop. The interface carries the
 * Guid and the CoClass link, so constructing it yields an ACScaleDependentRendererClass. Every
 * method is an extern InternalCall, so persistence, cloning and comparison all execute in the
 * native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("69D20498-F616-454E-9CCA-54E0F600C25A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [CoClass(typeof(ACScaleDependentRendererClass))]
    public interface ACScaleDependentRenderer : IACAxl, IACRenderer, IACScaleDependentRenderer, IPersist, IPersistStream, IClone
    {
    }

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface. Callers reach
    /// the members only through the interfaces listed here.
    /// </summary>
    [ComImport]
    [Guid("69D20498-F616-454E-9CCA-54E0F600C25A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACScaleDependentRendererClass : ACScaleDependentRenderer, IACAxl, IACRenderer, IACScaleDependentRenderer, IPersist, IPersistStream, IClone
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
        /// Returns a fresh native copy typed as IClone. Callers cast it to
        /// IACScaleDependentRenderer or another listed interface to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Copies src's state into this existing object, as opposed to Clone, which makes a new
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
