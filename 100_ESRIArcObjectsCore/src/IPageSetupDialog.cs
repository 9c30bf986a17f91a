/*
 * Shows a modal dialog for a page, given an owner window handle passed as a 32-bit int, and
 * returns a bool. A failing HRESULT surfaces as an exception rather than as false.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("34562611-8C21-11D3-B6B1-0080C8EA4FD5"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPageSetupDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] IPage pPage);
    }
}
