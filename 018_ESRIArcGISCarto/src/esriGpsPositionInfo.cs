/*
 * Laid out in sequence at 8-byte packing. The three doubles end at 24, hours and minutes sit at 24
 * and 26, and seconds is padded out to 32. The six shorts then run from 40 to 52, and hdop is
 * padded out to 56, for 64 bytes in total.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [StructLayout(LayoutKind.Sequential, Pack = 8), Guid("6139BED5-44C9-4322-ACAC-886A35F4D613")]
    public struct esriGpsPositionInfo
    {
        public double latitude;
        public double longitude;
        public double altitude;
        public short hours;
        public short minutes;
        public double seconds;
        public short pos2dValid;
        public short altitudeValid;
        public short timeValid;
        public short satellitesInUseValid;
        public short satellitesInUse;
        public short hdopValid;
        public double hdop;
    }
}
