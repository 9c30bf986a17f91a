// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// An IUnknown-only COM interface that declares no methods. .NET code can hold it and pass it
    /// to the OGC API handlers as a typed reference.
    /// </summary>
    [ComImport]
    [Guid("7AF921B3-C2DB-439F-B12D-EA84C9DFC66E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOGCAPIServiceDescription
    {
    }
}
