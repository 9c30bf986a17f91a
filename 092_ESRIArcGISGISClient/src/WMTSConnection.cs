// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("ECB007EE-E501-476B-9317-DB0A6430E2B7")]
    [CoClass(typeof(WMTSConnectionClass))]
    public interface WMTSConnection : IWMTSConnection
    {
    }
}
