// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Declares an IUnknown-based, automation-compatible COM interface with no members, so casting
    /// a COM object to it only checks QueryInterface for this GUID.
    /// </summary>
    [ComImport]
    [Guid("7F6BCB99-ECFE-4C6B-A4E5-84F9088AC9E2")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWFSServiceDescription
    {
    }
}
