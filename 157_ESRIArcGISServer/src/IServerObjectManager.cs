// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Main entry point for server objects: list configurations and types, read one configuration's
    /// summary, and create a context bound to a configuration. Configurations are addressed
    /// throughout by a name and type name pair. Each member is a vtable slot, so their order here
    /// must stay fixed.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("20C7AB9A-BEFA-47C1-98EA-567CDF2D632B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectManager
    {
        /// <summary>
        /// Returns an IServerContext whose ServerObject belongs to the named configuration. The
        /// context exposes ReleaseContext for ending it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerContext CreateServerContext([In, MarshalAs(UnmanagedType.BStr)] string ConfigName, [In, MarshalAs(UnmanagedType.BStr)] string TypeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IEnumServerObjectConfigurationInfo GetConfigurationInfos();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerObjectConfigurationInfo GetConfigurationInfo([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string TypeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IEnumServerObjectTypeInfo GetTypeInfos();
    }
}
