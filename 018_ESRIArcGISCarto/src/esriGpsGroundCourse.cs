/*
 * Two doubles followed by two shorts, in sequence at 8-byte packing; the 20 bytes of fields are
 * padded to 24.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [StructLayout(LayoutKind.Sequential, Pack = 8), Guid("7DFCFB68-3C56-499C-A315-F3A25EF63D55")]
    public struct esriGpsGroundCourse
    {
        public double speed;
        public double Heading;
        public short speedValid;
        public short headingValid;
    }
}
