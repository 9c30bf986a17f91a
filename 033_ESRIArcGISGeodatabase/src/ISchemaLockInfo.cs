/*
 * Exposes one schema lock entry as a read-only COM interface: its lock kind plus a user name and a
 * table name, each string arriving as a BSTR that interop converts into a managed string.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A67958D8-226E-11D3-80B2-00C04F686238"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISchemaLockInfo
    {
        [DispId(0x60010000)]
        esriSchemaLock SchemaLockType { [DispId(1610678272)] get; }
        [DispId(0x60010001)]
        string UserName { [DispId(0x60010001)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string TableName { [DispId(0x60010002)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
