/*
 * Holds fixed lookup tables as static arrays, plus a small Kernel class that pairs a 16-byte array
 * with a count. The three tables all have seven rows, so one row index picks the matching row in
 * each. Their column counts differ: ten in the first two tables and nine in the third. Nothing
 * here computes; callers read values by indexing into the tables.
 */
namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.CADRGConverter
{
    public static class CADRGComponents
    {
        /// <summary>
        /// Seven rows by ten columns of whole numbers, stored as double. The array is public,
        /// static and not readonly, so every caller shares it, and a write to any element changes
        /// it for all of them.
        /// </summary>
        public static double[,] NSEWPixelConstant = new double[7, 10] 
                                {
                                    { 1334528, 4928768, 4034560, 3276800, 2655488, 2177792, 1829632, 1467904, 1099008, 5336064 },
                                    { 667392, 2464512, 2017280, 1638400, 1327872, 1088768, 914688, 733952, 549632, 2672640 },
                                    { 267008, 985856, 806912, 655360, 531200, 435456, 365824, 293632, 219904, 1069056 },
                                    { 133376, 492800, 403456, 327679, 265472, 217856, 183040, 146688, 109824, 534528 },
                                    { 66816, 246528, 201728, 163840, 132864, 108800, 91392, 73472, 55040, 267264 },
                                    { 33280, 123136, 101120, 81920, 66560, 54528, 45824, 36864, 27648, 129024 },
                                    { 13312, 49408, 40704, 32768, 26624, 21760, 18432, 14592, 11264, 55296 }
                                };

        /// <summary>
        /// Same seven-by-ten shape as NSEWPixelConstant, so one row and column pair can index both.
        /// Values grow with the row: column 0 goes from 7.497 in row 0 to 754.05 in row 6.
        /// </summary>
        public static double[,] NSEWPixelSize = new double[7, 10] 
                    {
                        { 7.497, 7.49, 7.49, 7.5, 7.49, 7.48, 7.48, 7.49, 7.5, 7.5},
                        { 14.98, 14.98, 14.99, 15.00, 14.98, 14.96, 14.96, 14.97, 15.00, 14.97},
                        { 37.45, 37.46, 37.46, 37.50, 37.46, 37.39, 37.4, 37.41, 37.49, 37.41},
                        { 74.97, 74.94, 74.93, 75.00, 74.95, 74.75, 74.74, 74.89, 75.06, 74.83},
                        { 149.66, 149.80, 149.85, 150.00, 149.75, 149.67, 149.69, 149.53, 149.77, 149.66},
                        { 300.47, 299.91, 299.45, 300.00, 299.70, 299.57, 298.54, 299.40, 300.00, 310.00},
                        { 754.05, 750.54, 747.68, 750.00, 749.25, 750.68, 747.75, 752.88, 750.00, 726.13}
                    };

        /// <summary>
        /// Only nine columns wide, one fewer than the two tables above. A column index of 9 that is
        /// valid there throws IndexOutOfRangeException here.
        /// </summary>
        public static int[,] ScaleZoneColumns = new int[7, 9] 
                    {
                        { 3209, 2627, 2134, 1729, 1418, 1192, 956, 716, 193},
                        { 1605, 1314, 1067, 865, 709, 596, 478, 358, 97},
                        { 642, 526, 427, 346, 284, 239, 192, 144, 39},
                        { 321, 263, 214, 173, 142, 120, 96, 72, 21},
                        { 161, 132, 107, 87, 71, 60, 48, 36, 11},
                        { 81, 66, 54, 44, 36, 30, 24, 18, 5},
                        { 33, 27, 22, 18, 15, 12, 10, 8, 3}
                    };
    }

    /// <summary>
    /// Pairs a 16-byte array with a count that starts at 1 rather than 0.
    /// </summary>
    public class Kernel
    {
        private byte[] m_colormappedArray = new byte[16];
        private int m_Count = 1;

        public Kernel()
        {
        }

        public byte[] colormappedArray
        {
            get { return m_colormappedArray; }
            // Stores the given reference as is, with no copy and no length check. Later changes to
            // the caller's array show up here, the array need not stay 16 bytes long, and null is
            // accepted.
            set { m_colormappedArray = value; }
        }

        public int Count
        {
            get { return m_Count; }
            set { m_Count = value; }
        }
    }
}
