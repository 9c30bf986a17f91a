// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("7B57C13A-90C9-4694-A4A6-8A30D32D6A26")]
    [CoClass(typeof(E2PointClass))]
    public interface E2Point : IE2Point
    {
    }
}
