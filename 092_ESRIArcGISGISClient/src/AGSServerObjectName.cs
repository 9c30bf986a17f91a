// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("44D19071-6571-48B4-B584-37CE3CC28EA8")]
    [CoClass(typeof(AGSServerObjectNameClass))]
    public interface AGSServerObjectName : IAGSServerObjectName
    {
    }
}
