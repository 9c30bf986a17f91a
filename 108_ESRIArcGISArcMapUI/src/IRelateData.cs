/*
 * Imports a COM interface whose single call runs a modal dialog over a native parent window handle
 * and hands back the resulting relationship class as an interface pointer.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("2CBD0A81-FE89-11D3-ADF8-00C04FA33A15"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRelateData
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationshipClass DoModal([In, ComAliasName("stdole.OLE_HANDLE")] int parentWindow);
    }
}
