/*
 * Declares a COM interface with one call that shows a startup dialog modally over the native
 * window whose handle is passed.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CF008475-88BC-11D2-AE6A-080009EC732A")]
    public interface IStartupDialog
    {
        void DoModal([In, ComAliasName("stdole.OLE_HANDLE")] int parentHWnd);
    }
}
