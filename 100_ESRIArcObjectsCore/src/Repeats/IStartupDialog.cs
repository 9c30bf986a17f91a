/*
 * Declares a COM interface whose single method, DoModal, takes the parent window handle as a
 * 32-bit int.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType((short)0x100)]
    [Guid("CF008475-88BC-11D2-AE6A-080009EC732A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IStartupDialog {
        void DoModal([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }
}
