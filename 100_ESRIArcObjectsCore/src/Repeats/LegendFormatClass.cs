/*
 * A managed wrapper whose extern InternalCall members forward to the COM class with this CLSID.
 * Through it, callers scale a layout, persist it to a COM stream, and clone, assign or compare
 * instances. GetClassID appears both publicly and as an explicit IPersist member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7A3F91E5-B9E3-11D1-8756-0000F8751720")]
    [TypeLibType(2)]
    public class LegendFormatClass : LegendFormat, ILegendFormat, ILegendLayout, IPersistStream, IPersist, IClone
    {
        /// <summary>
        /// The X and Y factors are passed separately, so the two axes can be scaled by different
        /// amounts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([In] double XScale, [In] double YScale);
        /// <summary>
        /// A plain call reaches IPersistStream's slot. IPersist's GetClassID further down needs a
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Per the OLE IPersistStream contract, a nonzero fClearDirty asks the object to reset its
        /// dirty flag after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size bound comes back as a _ULARGE_INTEGER struct through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// The copy comes back as an IClone interface. Assign below copies in the other direction,
        /// from src into this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical are two separate COM calls, and each returns its own bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
    }
}
