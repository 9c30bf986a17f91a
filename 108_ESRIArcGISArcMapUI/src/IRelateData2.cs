/*
 * Declares a COM relate dialog interface that takes a write-only origin object, marshalled as a
 * raw IUnknown, beside a modal call returning a relationship class.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("8AA8974B-A74F-48F4-8308-42F799080238")]
    public interface IRelateData2
    {
        [DispId(1610678272)]
        object RelateOrigin { [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationshipClass DoModal([In, ComAliasName("stdole.OLE_HANDLE")] int parentWindow);
    }
}
