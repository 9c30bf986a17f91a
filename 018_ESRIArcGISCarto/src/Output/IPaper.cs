/*
 * Reads a paper's form name and size, and attaches native device-mode and device-name handles,
 * through an imported IUnknown-based COM interface whose methods bind by declaration order.
 */
namespace ESRI.ArcGIS.Output
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("387BC1D1-3F54-11D1-885E-0000F87808EE"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPaper
    {
        /// <summary>
        /// This is a ref BSTR, so the caller's string is sent in and the returned one replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FormName([MarshalAs(UnmanagedType.BStr)] ref string FormName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Attach([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDevMode, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDevNames);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryPaperSize(out double Width, out double Height);
    }
}
