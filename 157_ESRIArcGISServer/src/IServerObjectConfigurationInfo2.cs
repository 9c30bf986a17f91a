// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Adds extension listing and extra properties to a configuration summary. Info returns an
    /// IPropertySet, and extension settings are read one extension at a time.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8DDD2423-E8D1-4408-A2EB-FF276CC1DC0A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectConfigurationInfo2 : IServerObjectConfigurationInfo
    {
        /// <summary>
        /// Extensions is an IEnumBSTR of extension type names. Each name can be passed to
        /// get_ExtensionInfo below to read that extension's property set.
        /// </summary>
        IEnumBSTR Extensions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IPropertySet Info { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IPropertySet get_ExtensionInfo([In, MarshalAs(UnmanagedType.BStr)] string ExtensionTypeName);
    }
}
