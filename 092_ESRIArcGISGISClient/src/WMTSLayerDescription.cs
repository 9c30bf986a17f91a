// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("05F79B52-E0F6-4635-91CC-818BEBEF19DE")]
    [CoClass(typeof(WMTSLayerDescriptionClass))]
    public interface WMTSLayerDescription : IWMTSLayerDescription
    {
    }
}
