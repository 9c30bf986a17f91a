/*
 * Wraps a creatable COM style object that can be written to and read from either a byte stream or
 * a variant stream, copied, compared and identified by class ID. Each member is an extern call
 * that the runtime forwards to the COM object, which holds all the state. Data written by one Save
 * overload is read back by the Load overload that takes the same kind of stream.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EED88B6B-391F-4E23-BC01-EBDF993BF1B4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class FEGraphicStyleClass : FEGraphicStyle, IFEGraphicStyle, IPersistStream, IPersistVariant, IClone, IClassID, ICachedGraphicStyle
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Under the IPersistStream convention, a nonzero fClearDirty asks the object to clear its
        /// dirty flag after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports through the out parameter an upper bound on the number of bytes Save would
        /// write, so a caller can size a stream beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Identifier from the variant-stream persistence interface, returned as a COM UID object.
        /// </summary>
        public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
        /// <summary>
        /// Returns the new object typed as IClone, so callers cast it back to the style interface
        /// they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Copies the state of src into this existing object instead of creating a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}
