// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// An IUnknown-only interface that declares no methods. It reaches the OGC API exception
    /// handler delegate as the typed pException argument.
    /// </summary>
    [ComImport]
    [Guid("C545C248-29F1-4DEE-B4FD-316093DA883E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOGCAPIServiceExceptionHandler
    {
    }
}
