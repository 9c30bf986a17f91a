// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("6729DE27-4DD6-4BD8-B464-83BFF5747A47")]
    [CoClass(typeof(E2LayerResultClass))]
    public interface E2LayerResult : IE2Result
    {
    }
}
