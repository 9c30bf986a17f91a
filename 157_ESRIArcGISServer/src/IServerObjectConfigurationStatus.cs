// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Reports one configuration's state as an esriConfigurationStatus value: esriCSStopped 0,
    /// esriCSStarted 1 or esriCSPaused 2. IServerObjectManager2.GetConfigurationStatus returns it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4F7F5BF0-9CEC-4A45-BE18-809D4B64E745"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectConfigurationStatus
    {
        esriConfigurationStatus Status { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
