// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComVisible(false)]
    public interface IWFSClientEvents_Event
    {
    }
}
