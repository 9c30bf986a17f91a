// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("3F97DDDF-479A-4527-AA02-8365FDFE2C61")]
    [CoClass(typeof(AGSServerConnectionClass))]
    public interface AGSServerConnection : IAGSServerConnection
    {
    }
}
