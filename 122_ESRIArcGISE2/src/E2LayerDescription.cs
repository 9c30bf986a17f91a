// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("B1C456E0-7FB1-45DC-93C0-33A5D527E2ED")]
    [CoClass(typeof(E2LayerDescriptionClass))]
    public interface E2LayerDescription : IE2LayerDescription
    {
    }
}
