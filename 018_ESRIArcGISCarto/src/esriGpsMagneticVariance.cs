/*
 * One double and one short, in sequence at 8-byte packing, so 10 bytes of fields are padded to 16.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    [StructLayout(LayoutKind.Sequential, Pack = 8), Guid("F7F84434-3A25-4DBA-A9CA-B6A39CC406BF")]
    public struct esriGpsMagneticVariance
    {
        public double magneticVariance;
        public short magVarValid;
    }
}
