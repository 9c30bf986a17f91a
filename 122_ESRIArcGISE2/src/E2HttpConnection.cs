// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("71BA110E-CD77-4F16-8D51-27BF1DE9A497")]
    [CoClass(typeof(E2HttpConnectionClass))]
    public interface E2HttpConnection : IE2HttpConnection
    {
    }
}
