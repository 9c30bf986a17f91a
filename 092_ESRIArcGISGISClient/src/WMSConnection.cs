// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("BFDB3912-B966-4E77-815E-64A0C35B02AB")]
    [CoClass(typeof(WMSConnectionClass))]
    public interface WMSConnection : IWMSConnection, IWMSClientEvents_Event
    {
    }
}
