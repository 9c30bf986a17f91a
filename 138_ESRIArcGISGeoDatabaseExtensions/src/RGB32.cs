/*
 * Holds one color as three 32-bit integer channels laid out for passing to COM.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    using System.Runtime.InteropServices;

    /// <summary>
    /// With sequential layout and 4-byte packing, Red, Green and Blue sit at offsets 0, 4 and 8,
    /// for 12 bytes in total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [Guid("667F23DB-067D-421D-9935-715AB92FA7AD")]
    public struct RGB32 {
        public int Red;
        public int Green;
        public int Blue;
    }
}
