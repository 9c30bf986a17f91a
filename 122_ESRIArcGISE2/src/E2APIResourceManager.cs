// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("F9835B45-7FFC-4510-B951-36ED1E923456")]
    [CoClass(typeof(E2APIResourceManagerClass))]
    public interface E2APIResourceManager : IE2APIResourceManager
    {
    }
}
