// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("BBDD6DDB-3ED7-4928-B9EB-4A7394620F58")]
    [CoClass(typeof(WMTSConnectionFactoryClass))]
    public interface WMTSConnectionFactory : IWMTSConnectionFactory
    {
    }
}
