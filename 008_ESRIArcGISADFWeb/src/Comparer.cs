using System;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Comparisons of map values that must tolerate floating point error, such as the resolutions of tile levels.
    /// </summary>
    public static class Comparer
    {
        /// <summary>
        /// Two resolutions are equal when they differ by less than half a pixel at the smaller resolution over a
        /// 256 pixel tile; NaN equals nothing.
        /// </summary>
        public static bool ResolutionsEqual(double resolution1, double resolution2)
        {
            if (double.IsNaN(resolution1) || double.IsNaN(resolution2))
                return false;
            if (resolution1 == resolution2)
                return true;
            return Math.Abs(resolution1 * 256.0 - resolution2 * 256.0) < (Math.Min(resolution1, resolution2) * 0.5);
        }

        /// <summary>
        /// Two values are equal when they differ by no more than the tolerance.
        /// </summary>
        public static bool Equals(double value1, double value2, double tolerance)
        {
            return Math.Abs(value1 - value2) <= tolerance;
        }
    }
}
