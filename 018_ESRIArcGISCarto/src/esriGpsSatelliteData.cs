/*
 * Four shorts at 2-byte packing, placed back to back at offsets 0, 2, 4 and 6, for 8 bytes in
 * total.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [StructLayout(LayoutKind.Sequential, Pack = 2), Guid("6A9A485D-8925-4EAD-A217-CEE4FDA8CA98")]
    public struct esriGpsSatelliteData
    {
        public short prn;
        public short elevation;
        public short azimuth;
        public short snr;
    }
}
