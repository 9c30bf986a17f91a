// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("06FFC74A-39E9-4DD0-A7AB-73A67BDA546B")]
    [CoClass(typeof(E2LayerPropertiesClass))]
    public interface E2LayerProperties : IE2LayerProperties
    {
    }
}
