/*
 * A COM interop wrapper for a native simple label renderer. Unlike the symbol wrappers, it
 * implements both IACRenderer and IACLabelRenderer alongside IACSimpleLabelRenderer. The interface
 * carries the CoClass link to ACSimpleLabelRendererClass, and every member is an extern
 * InternalCall run by the native object for persistence and cloning.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [CoClass(typeof(ACSimpleLabelRendererClass))]
    [Guid("D10F211F-3083-4BFE-9D3F-AD77BCB151F0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface ACSimpleLabelRenderer : IACAxl, IACRenderer, IACSimpleLabelRenderer, IACLabelRenderer, IPersist, IPersistStream, IClone
    {
    }

    /// <summary>
    /// With no class interface generated, the renderer's members are reached through the listed
    /// interfaces, not through the class type.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D10F211F-3083-4BFE-9D3F-AD77BCB151F0")]
    public class ACSimpleLabelRendererClass : ACSimpleLabelRenderer, IACAxl, IACRenderer, IACSimpleLabelRenderer, IACLabelRenderer, IPersist, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Gives IPersistStream its own GetClassID slot next to the public IPersist one above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty resets the dirty state after writing, while zero leaves it as it
        /// was.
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
