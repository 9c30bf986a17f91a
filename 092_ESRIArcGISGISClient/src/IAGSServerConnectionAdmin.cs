// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Declares no members, so managed code can only cast an object to this IID to learn whether it
    /// is supported.
    /// </summary>
    [ComImport]
    [Guid("FF2EC982-68FD-474C-86E8-1A2D45F37E62")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerConnectionAdmin
    {
    }
}
