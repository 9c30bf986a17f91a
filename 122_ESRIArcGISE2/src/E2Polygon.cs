// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("1A461947-5F23-4C21-9BAF-91DC9843AD78")]
    [CoClass(typeof(E2PolygonClass))]
    public interface E2Polygon : IE2Polygon
    {
    }
}
