/*
 * Wraps the native hatch class object, so .NET code can draw hatches for a feature layer or turn
 * them into graphics. Each member is forwarded to the COM object created from the class GUID, and
 * its settings persist through IPersistStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("FBE27C32-80E5-49EF-B2A4-B7F956992C7C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class HatchClassClass : HatchClass, IHatchClass, IPersistStream, ISupportErrorInfo
    {
        /// <summary>
        /// Drawing goes to pDisplay for pFLayer, and pTrackCancel is passed so that a long draw can
        /// be cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFLayer, [In][MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// convertType chooses the conversion mode, and the resulting graphics go into
        /// pGraphicsLayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToGraphics([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFLayer, [In][MarshalAs(UnmanagedType.Interface)] IGraphicsLayer pGraphicsLayer, [In][MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In] esriConvertHatchesToGraphicsType convertType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Under the COM ISupportErrorInfo contract, this reports whether the interface identified
        /// by riid provides rich error information. The GUID is passed by reference because COM
        /// takes a pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
