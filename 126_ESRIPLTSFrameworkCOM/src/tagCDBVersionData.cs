/*
 * Holds a version as four unsigned 32-bit parts in sequential layout with 4-byte packing, which
 * makes 16 bytes with no padding.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("73DD84C0-4FDF-4177-9AC5-515FAACC8397"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagCDBVersionData {
        
        // Fields
        public uint Major;
        public uint Minor;
        public uint Edition;
        public uint Revision;
    }
}
