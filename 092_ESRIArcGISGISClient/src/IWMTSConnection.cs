// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Declares the IUnknown-based COM interface that the WMTSConnection coclass interface extends;
    /// it has no members, so a cast only asks QueryInterface.
    /// </summary>
    [ComImport]
    [Guid("46D0796F-8CE8-424A-AE09-F22FD1FC164B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMTSConnection
    {
    }
}
