/*
 * Declares a COM interface whose single call runs a summarize dialog modally over a parent window
 * handle and returns nothing.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("6EA934A3-1F85-11D4-A69E-0008C7D3AE8D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISummarizeUI
    {
        void DoModal([In, ComAliasName("stdole.OLE_HANDLE")] int parentWindow);
    }
}
