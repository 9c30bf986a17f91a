// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Declares an automation-compatible COM interface reached through IUnknown; with no members,
    /// casting a COM object to it only tests QueryInterface for this GUID.
    /// </summary>
    [ComImport]
    [Guid("83C6F7F8-0F8D-4C04-9697-F19ED6CAFBAA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMTSTileMatrixSet
    {
    }
}
