// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("545A50B7-27C5-438D-9145-E5DE3A098411")]
    [CoClass(typeof(AGSServerConnectionFactoryClass))]
    public interface AGSServerConnectionFactory : IAGSServerConnectionFactory
    {
    }
}
