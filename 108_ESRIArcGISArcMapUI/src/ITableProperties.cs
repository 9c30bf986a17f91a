/*
 * Declares a COM collection interface for table property objects, with add, remove and clear calls
 * but no way to read entries back.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("4657D94E-5FFB-11D3-9F6C-00C04F6BC886"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITableProperties
    {
        void Add([In, MarshalAs(UnmanagedType.Interface)] ITableProperty pTableProperty);
        void Remove([In, MarshalAs(UnmanagedType.Interface)] ITableProperty pTableProperty);
        void RemoveAll();
    }
}
