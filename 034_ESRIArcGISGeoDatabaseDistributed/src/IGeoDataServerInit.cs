/*
 * Declares a native initialization interface with four methods, each binding the server object to
 * a data source: a map path, a file, a connection string or an IWorkspace object. The strings are
 * passed as BSTRs and the workspace as an interface pointer.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("841BDC30-FE10-46AF-B67B-582252BC16B8"), ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeoDataServerInit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitFromMap([In, MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitFromFile([In, MarshalAs(UnmanagedType.BStr)] string file);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitFromConnectionString([In, MarshalAs(UnmanagedType.BStr)] string connectionString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitWithWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
    }
}
