// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// No members are declared, so managed callers can only hold and pass on the value
    /// GetHostedServers returns.
    /// </summary>
    [ComImport]
    [Guid("B7951F9A-BFEE-4512-99A7-9DCD0F1C60D0")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumAGSServerConnectionName
    {
    }
}
