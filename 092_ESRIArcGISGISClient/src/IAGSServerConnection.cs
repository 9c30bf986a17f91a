// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Declares the COM interface, reached through IUnknown, that the AGSServerConnection coclass
    /// interface extends; with no members, casting to it only runs QueryInterface.
    /// </summary>
    [ComImport]
    [Guid("ABCA4C30-D342-4C6D-9B22-1AC4103611DA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerConnection
    {
    }
}
