// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct esriSegmentInfo
    {
    }
}
