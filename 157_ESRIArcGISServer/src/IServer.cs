// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Exposes two read-only interface pointers, an IServerObjectManager and an IServerObjectAdmin;
    /// the admin type is what the IConfigurationFactory2 and IConfigurationFactory3 callbacks
    /// receive as pAdmin.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BCD94B0C-C472-49DC-9C38-E602CB224976"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServer
    {
        IServerObjectManager ServerObjectManager { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IServerObjectAdmin ServerObjectAdmin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
