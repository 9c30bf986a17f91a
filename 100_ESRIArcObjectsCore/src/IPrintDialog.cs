/*
 * Declares a one-method COM interface that hands a window handle, as an OLE_HANDLE int, and an
 * IPage to the native object and returns its bool result.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3924B55C-360A-11D3-9FD9-00C04F6BC8DD"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IPrintDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] IPage pPage);
    }
}
