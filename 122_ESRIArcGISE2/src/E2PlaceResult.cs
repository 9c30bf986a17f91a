// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("377E355F-660C-4AD1-806C-2BE2B9CA20E2")]
    [CoClass(typeof(E2PlaceResultClass))]
    public interface E2PlaceResult : IE2Result
    {
    }
}
