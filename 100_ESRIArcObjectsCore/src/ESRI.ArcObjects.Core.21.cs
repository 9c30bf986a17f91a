/*
 * Declares managed views of three COM interfaces, so .NET code can run a query wizard, fetch table
 * rows through a random-access cursor, and set or read raster analysis cell size and extent. Each
 * interface is bound to its COM counterpart through its Guid. Calls pass straight through the
 * runtime to the COM object, with no managed method body.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// InterfaceType(1) makes this an IUnknown-based interface, so calls go by vtable slot and
    /// member order must match the COM declaration.
    /// </summary>
    [ComImport, Guid("3686D1FB-FE89-11D3-9FE6-00C04F6BC78E"), TypeLibType(256), InterfaceType(1)]
    public interface IQueryWizard
    {
        /// <summary>
        /// The parent window handle travels as a plain int through the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }

    [ComImport, Guid("5735AF8F-9BAA-11D4-9F7C-00C04F6BDF0E"), TypeLibType(256), InterfaceType(1)]
    public interface IRandomAccessTable
    {
        /// <summary>
        /// The cursor comes back as a COM interface pointer, and SubFields is marshaled as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IRandomAccessCursor GetRandomRows([MarshalAs(UnmanagedType.BStr), In] string SubFields, [In] bool recycle);
    }

    [ComImport, Guid("3297E9C5-93A1-11D2-9F33-00C04F8ED1D7"), InterfaceType(1), TypeLibType(256)]
    public interface IRasterAnalysisEnvironment : IGeoAnalysisEnvironment
    {
        /// <summary>
        /// The optional ref object parameter is marshaled as a VARIANT, so it can hold a number or
        /// an object, or it can be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCellSize([In] esriRasterEnvSettingEnum envType, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object cellSizeProvider);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCellSize(out esriRasterEnvSettingEnum envType, out double Cellsize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetExtent([In] esriRasterEnvSettingEnum envType, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object extentProvider, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object snapRasterData);
        /// <summary>
        /// Both the setting kind and the extent come back through out parameters, and the extent is
        /// returned as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetExtent(out esriRasterEnvSettingEnum envType, [MarshalAs(UnmanagedType.Interface)] out IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAsNewDefaultEnvironment();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreToPreviousDefaultEnvironment();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

}
