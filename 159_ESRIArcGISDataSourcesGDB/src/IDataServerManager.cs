// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesGDB
{
    /// <summary>
    /// COM interface for a data server manager: a read-write ServerName string, a read-only
    /// DataServerClass value, and Connect and Disconnect calls that take no arguments.
    /// </summary>
    [ComImport, Guid("49E93FF0-DCFA-411E-959D-A479275E0A58"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataServerManager
    {
        /// <summary>
        /// Declared InterfaceIsIUnknown, so members map to vtable slots in declaration order.
        /// Reordering them would send calls to the wrong slot.
        /// </summary>
        string ServerName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        ESRI.ArcGIS.Geodatabase.esriGeodatabaseServerClassType DataServerClass { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }
}
