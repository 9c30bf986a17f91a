/*
 * Gives each pixel type a short code string: a leading U, S or F for unsigned, signed or float,
 * then the bit size.
 */
using System;

namespace ESRI.ImageServer.RPDefGenerator
{
    internal struct PixelType
    {
        public static string Byte = "U8";
        public static string UInt16 = "U16";
        public static string Int16 = "S16";
        public static string UInt32 = "U32";
        public static string Int32 = "S32";
        public static string Float32 = "F32";
        public static string Float64 = "F64";
        public static string CInt16 = "C16";
        public static string CInt32 = "C32";
        public static string CFloat32 = "C64";
        public static string CFloat64 = "C128";
        /// <summary>
        /// Elevation reuses Float32's "F32" code, so a code cannot be mapped back to one field.
        /// </summary>
        public static string Elevation = "F32";
        public static string Unknown = "UNKNOWN";
    }
}
