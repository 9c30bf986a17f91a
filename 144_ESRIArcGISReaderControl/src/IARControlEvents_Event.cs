// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComVisible(false)]
    public interface IARControlEvents_Event
    {
    }
}
