/*
 * Offers the methods of ISymbologyControl, with the same DispIds, through a dispatch-only
 * interface. Every call is therefore routed by DispId through IDispatch::Invoke, and declaration
 * order plays no part in binding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using stdole;

namespace ESRI.ArcGIS.Controls
{
    [Guid("E4B072F5-9ECE-4DDB-953F-4A150112C792")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISymbologyControlDefault
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared rather than rewriting it around an
        /// HRESULT return.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();

        /// <summary>
        /// Matches DispId 7 of ISymbologyControl.HitTest. A DispId change on either side would send
        /// late-bound calls to a different member or to none.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStyleGalleryItem HitTest([In] int X, [In] int Y);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void LoadStyleFile([MarshalAs(UnmanagedType.BStr)][In] string fileName);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void LoadDesktopStyleFile([MarshalAs(UnmanagedType.BStr)][In] string fileName);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISymbologyStyleClass GetStyleClass([In] esriSymbologyStyleClass StyleClass);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RemoveFile([MarshalAs(UnmanagedType.BStr)][In] string fileName);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Clear();
    }
}
