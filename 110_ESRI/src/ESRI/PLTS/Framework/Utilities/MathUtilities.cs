/*
 * Gives static access to a set of numeric helpers, each of which passes its arguments unchanged to
 * one shared COM utility object and returns that object's result. No arithmetic happens in this
 * class, so ranges, angle units and tolerance rules are whatever that object applies, and a
 * failing COM call reaches the caller as an uncaught exception.
 */
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Utilities
{
    /// <summary>
    /// The MathUtilities class contains functionality that is commonly used within PLTS and/or the PLTS Tools/Extensions
    /// Please see the PLTS Documentation for a full list of available functions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    public class MathUtilities
    {
        public static int GetRandomInteger( int intMin, int intMax )
        {
            return m_ipUtils.GetRandomInteger( intMin, intMax );
        }

        public static double GetRandomDouble( double dblMin, double dblMax )
        {
            return m_ipUtils.GetRandomDouble( dblMin, dblMax );
        }

        public static double DegreesToRadians( double dblDegrees )
        {
            return m_ipUtils.DegreesToRadians( dblDegrees );
        }

        public static double RadiansToDegrees( double dblRadians )
        {
            return m_ipUtils.RadiansToDegrees( dblRadians );
        }

        public static double GeographicToArithmetic( double dblGeographic, bool isDegrees )
        {
            return m_ipUtils.GeographicToArithmetic( dblGeographic, isDegrees );
        }

        public static double ArithmeticToGeographic( double dblArithmetic, bool vblnIsDegrees )
        {
            return m_ipUtils.ArithmeticToGeographic( dblArithmetic, vblnIsDegrees );
        }

        public static double FixAngle( double dblAngle, bool isDegrees )
        {
            return m_ipUtils.FixAngle( dblAngle, isDegrees );
        }

        public static double GetPI()
        {
            return m_ipUtils.GetPI();
        }

        public static bool AreDoublesEqualWithinTolerance( double dbl1, double dbl2, double dblTolerance )
        {
            return m_ipUtils.AreDoublesEqualWithinTolerance( dbl1, dbl2, dblTolerance );
        }

        /// <summary>
        /// Created once by the static initializer before any method here first runs, then shared by
        /// every call; it is a separate instance from the ones GeoprocessingUtilities and
        /// SystemUtilities create.
        /// </summary>
        private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();
    }
}
