// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagGUID
    {
    }
}
