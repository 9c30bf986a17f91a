// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("24CBD343-B2C7-4438-BE27-254669907391")]
    [CoClass(typeof(WMSConnectionNameClass))]
    public interface WMSConnectionName : IWMSConnectionName
    {
    }
}
