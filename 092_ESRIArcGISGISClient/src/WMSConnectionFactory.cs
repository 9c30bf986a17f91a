// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("CC6181F1-D9A5-4D03-B5BB-6614DD821E04")]
    [CoClass(typeof(WMSConnectionFactoryClass))]
    public interface WMSConnectionFactory : IWMSConnectionFactory
    {
    }
}
