// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComVisible(false)]
    public interface ITransformEvents_Event
    {
    }
}
