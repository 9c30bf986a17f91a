// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("DDC353BF-26EC-4495-B012-00032C6D0BD4")]
    [CoClass(typeof(E2PolylineClass))]
    public interface E2Polyline : IE2Polyline
    {
    }
}
