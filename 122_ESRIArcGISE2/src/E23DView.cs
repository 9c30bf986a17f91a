// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("5ABFF679-B333-4ED6-841A-2110257EDA3C")]
    [CoClass(typeof(E23DViewClass))]
    public interface E23DView : IE23DView, IE2ViewEvents_Event
    {
    }
}
