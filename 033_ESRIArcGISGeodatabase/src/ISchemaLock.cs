/*
 * Declares a COM interface, bound to native code by its GUID, for changing the schema lock on an
 * object and listing the schema locks currently held.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("DCA648E5-0FBB-11D3-80A5-00C04F686238"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISchemaLock
    {
        void ChangeSchemaLock([In] esriSchemaLock schemaLock);
        void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);
    }
}
