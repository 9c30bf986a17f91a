/*
 * Defines a struct of page size and margin integers whose fields marshal in declared order.
 */
using System;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{


    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi),
    Guid("EDD4957E-6C1E-11D4-87AE-00D0B7C7FE2C")]
    public struct esriPageSizes
    {
        public int pagestandardheight;
        public int pagestandardwidth;
        public int pagestandardunits;
        /// <summary>
        /// This 16-bit field sits between int fields, so default packing pads two bytes after it.
        /// As a result, pagemarginleft lands at offset 16 and the struct spans 36 bytes.
        /// </summary>
        public short ispagelandscape;
        public int pagemarginleft;
        public int pagemarginright;
        public int pagemargintop;
        public int pagemarginbottom;
        public int pagemarginunits;
    }
}
