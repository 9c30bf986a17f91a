// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("206C5208-0700-47BC-AC7B-C94D5CCB8F41")]
    [CoClass(typeof(WMTSConnectionNameClass))]
    public interface WMTSConnectionName : IWMTSConnectionName
    {
    }
}
