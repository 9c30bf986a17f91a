// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// COM view of a server entry object that adds one call, which fetches the object manager for a
    /// given user-info string.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FB406417-A656-4206-93D4-ED381082CB98"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServer2 : IServer
    {
        /// <summary>
        /// UserInfo goes in as a BSTR, and the manager comes back already typed as
        /// IServerObjectManager, so no cast is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerObjectManager get_ServerObjectManager2([In, MarshalAs(UnmanagedType.BStr)] string UserInfo);
    }
}
