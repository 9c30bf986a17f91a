// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComVisible(false)]
    public delegate void IE2ViewEvents_OnStartDrawEventHandler();
}
