/*
 * Laid out in sequence at 8-byte packing. The first five shorts fill 10 bytes, seconds is padded
 * out to offset 16, and the next five shorts end at 34, for 40 bytes in all.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [StructLayout(LayoutKind.Sequential, Pack = 8), Guid("78A13AD7-BB65-4F8E-B3D4-5AEC1FB20A9F")]
    public struct esriGpsDateTime
    {
        public short day;
        public short month;
        public short year;
        public short hour;
        public short minute;
        public double seconds;
        public short timeValid;
        public short dateValid;
        public short localOffsetsValid;
        public short localOffsetHours;
        public short localOffsetMinutes;
    }
}
