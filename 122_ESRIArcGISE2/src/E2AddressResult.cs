// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("73ABDB37-A32F-401D-87AB-E8743DF521CE")]
    [CoClass(typeof(E2AddressResultClass))]
    public interface E2AddressResult : IE2Result
    {
    }
}
