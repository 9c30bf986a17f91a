/*
 * Laid out in sequence at 8-byte packing: age sits at 0, stationID at 8 and the two shorts at 12
 * and 14, for 16 bytes in total.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [StructLayout(LayoutKind.Sequential, Pack = 8), Guid("2A573822-6F80-4255-8161-72DDDACC2ED0")]
    public struct esriGpsDgpsInfo
    {
        public double age;
        public int stationID;
        public short ageValid;
        public short idValid;
    }
}
