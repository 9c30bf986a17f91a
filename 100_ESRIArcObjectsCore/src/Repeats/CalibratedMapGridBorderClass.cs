/*
 * Binds a creatable COM coclass whose members are extern InternalCall methods, which the runtime
 * forwards to the COM object behind the class GUID. Besides Draw, it follows the standard COM
 * IPersistStream contract, so the object can be written to and restored from an IStream.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6CA416B0-E160-11D2-9F4E-00C04F6BC78E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalibratedMapGridBorderClass : CalibratedMapGridBorder, IMapGridBorder, ICalibratedMapGridBorder, IGraphicsComposite, IPersistStream
    {
        /// <summary>
        /// Draw takes the display and two separate geometries, one for the frame and one for the
        /// map, each passed as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] IGeometry frameGeometry, [MarshalAs(UnmanagedType.Interface), In] IGeometry mapGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared void, so a success HRESULT returns normally and a failure HRESULT surfaces as
        /// an exception. The call gives back no value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag in the COM signature, not a bool. A nonzero value asks the
        /// object to clear its dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size arrives through an out _ULARGE_INTEGER, the COM unsigned 64-bit value,
        /// not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
