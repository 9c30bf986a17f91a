// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Adds per-extension lookup to a configuration. get_ExtensionInfo takes an extension type name
    /// and returns that extension's IPropertySet; the get_ prefix marks an indexed COM property
    /// exposed as a method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E72C8886-ADEB-41CE-8CF0-72EF2AE6AE10"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectConfiguration3 : IServerObjectConfiguration
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IPropertySet get_ExtensionInfo([In, MarshalAs(UnmanagedType.BStr)] string ExtensionTypeName);
    }
}
