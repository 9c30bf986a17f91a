// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Sequential layout with Pack 4 fixes the field order native code reads, so keep the fields in
    /// this order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct WKSEnvelope
    {
        public double XMin;
        public double YMin;
        public double XMax;
        public double YMax;
    }
}
