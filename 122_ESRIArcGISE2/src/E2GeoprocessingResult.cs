// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("56D70FD5-12C6-41F5-966F-2232E8BCBE89")]
    [CoClass(typeof(E2GeoprocessingResultClass))]
    public interface E2GeoprocessingResult : IE2Result
    {
    }
}
