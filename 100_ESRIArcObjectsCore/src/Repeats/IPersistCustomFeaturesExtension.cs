/*
 * Declares two Save and Load pairs, one for the class and one for a given feature. All four
 * methods work on a stream that the caller supplies.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("600811E1-2C1D-11D4-8303-0080C7E20671"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPersistCustomFeaturesExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveClass([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// pCanLoad is ref, so the caller's value is sent in and whatever the callee sets comes
        /// back; initialize it before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadClass([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, ref bool pCanLoad);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveFeature([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFeature([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature);
    }
}
