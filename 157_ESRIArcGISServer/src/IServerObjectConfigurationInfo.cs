// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Summary of one configuration as listed by the manager, holding its pooling flag, name, type
    /// name and description. IServerObjectManager.GetConfigurationInfo returns one of these for a
    /// name and type pair.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1FE539F6-F858-4A80-822E-CB6C228D94A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectConfigurationInfo
    {
        bool IsPooled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Name and TypeName together form the key that GetConfigurationInfo and
        /// CreateServerContext accept.
        /// </summary>
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string TypeName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
