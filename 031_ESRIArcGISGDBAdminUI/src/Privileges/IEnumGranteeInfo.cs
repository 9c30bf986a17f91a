// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GDBAdminUI.Privileges
{
    [ComImport]
    [Guid("2A783B2F-ADD9-48C8-8C71-EE381D754C38")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IEnumGranteeInfo
    {
        IGranteeInfo Next();
        void Reset();
    }
}
