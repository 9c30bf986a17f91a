/*
 * Three doubles followed by three short valid fields, laid out in sequence at 8-byte packing: 24
 * bytes of doubles plus 6 of shorts, padded to 32.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [StructLayout(LayoutKind.Sequential, Pack = 8), Guid("ED737320-B912-498A-A1E5-50F941DE6D35")]
    public struct esriGpsDOPInfo
    {
        public double pdop;
        public double hdop;
        public double vdop;
        public short pdopValid;
        public short hdopValid;
        public short vdopValid;
    }
}
