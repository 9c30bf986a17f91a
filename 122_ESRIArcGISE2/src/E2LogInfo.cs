// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("2C2C3E3E-5C22-4CF0-9548-AB6965D13511")]
    [CoClass(typeof(E2LogInfoClass))]
    public interface E2LogInfo : IE2LogInfo
    {
    }
}
