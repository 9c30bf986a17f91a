// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("F7D25BCA-8059-488A-A62F-CD43AA9DEF93")]
    [CoClass(typeof(WMSServiceExceptionHandlerClass))]
    public interface WMSServiceExceptionHandler : IWMSServiceExceptionHandler
    {
    }
}
