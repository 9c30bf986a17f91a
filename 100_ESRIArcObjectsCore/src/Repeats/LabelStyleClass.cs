/*
 * Binds a creatable COM class to .NET and forwards its stream persistence and cloning calls to the
 * COM object activated from the Guid.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4C90DE7B-CB77-11D2-9F34-00C04F6BC6A5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComImport]
    public class LabelStyleClass : LabelStyle, ILabelStyle, IPersistStream, IPersist, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// In COM, IPersistStream derives from IPersist, so listing both interfaces needs two
        /// GetClassID slots. The public GetClassID above fills the IPersistStream slot, and this
        /// explicit one answers calls made through an IPersist reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Each IClone member passes its argument as a COM interface pointer. The bool results of
        /// IsEqual and IsIdentical come back from the COM call unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
