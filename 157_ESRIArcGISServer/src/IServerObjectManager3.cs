// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Adds GetConfigurationInfosEx2, which takes the same folder name as GetConfigurationInfosEx
    /// plus an esriConfigurationStatus value. The enum crosses as its underlying int, so
    /// esriCSStarted is sent as 1.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7E91848D-F1A2-4105-84D6-E37026662EF0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectManager3 : IServerObjectManager2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IEnumServerObjectConfigurationInfo GetConfigurationInfosEx2([In, MarshalAs(UnmanagedType.BStr)] string FolderName, [In] esriConfigurationStatus Status);
    }
}
