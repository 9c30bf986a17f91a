// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("F7FEFF37-2D9A-48EB-A82C-E7EDE85C39D3")]
    [CoClass(typeof(E2LayerDescriptionArrayClass))]
    public interface E2LayerDescriptionArray : IE2LayerDescriptionArray
    {
    }
}
