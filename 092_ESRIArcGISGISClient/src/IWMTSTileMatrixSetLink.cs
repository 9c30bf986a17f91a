// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Declares an IUnknown-based, automation-compatible COM interface with no members; a cast to
    /// it only succeeds when QueryInterface accepts this GUID.
    /// </summary>
    [ComImport]
    [Guid("4DC4D01B-D3A2-4964-99DC-FCB66F061082")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMTSTileMatrixSetLink
    {
    }
}
