// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
    /// <summary>
    /// IUnknown-based COM interface laid out by vtable order, so Name, Type and RequiresPrefix must
    /// keep this order; Name arrives as a BSTR.
    /// </summary>
    [ComImport]
    [Guid("C5EC0CD3-7DBE-4857-841D-4F011C611085")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IGranteeInfo
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        esriGranteeType Type { get; }
        bool RequiresPrefix { get; }
    }
}
