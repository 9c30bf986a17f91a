using System;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Math helper functions, exposes a collection of utility functions for math based tasks.
    /// </summary>
    [ComVisible(false)]
    public class MathUtilities
    {
        /// <summary>
        /// Shared helper for all math wrappers; every call in this class goes through this single
        /// instance.
        /// </summary>
        static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        /// <summary>
        /// GetRandomInteger
        /// </summary>
        /// <param name="intMin">:*int min</param>
        /// <param name="intMax">:*int max</param>
        /// <returns>int</returns>
        public static int GetRandomInteger(int intMin,int intMax)
        {
            // Whether the maximum is included in the range, and what happens when min exceeds max,
            // is left entirely to the helper.
            return m_ipUtils.GetRandomInteger(intMin, intMax);

        }
        /// <summary>
        /// GetRandomDouble
        /// </summary>
        /// <param name="dblMin">*dbl min</param>
        /// <param name="dblMax">*dbl max</param>
        /// <returns>Random double value from min to max</returns>
        public static double GetRandomDouble(double dblMin,double dblMax)
        {
            return  m_ipUtils.GetRandomDouble(dblMin,dblMax);
        }
        /// <summary>
        /// DegreesToRadians
        /// </summary>
        /// <param name="dblDegrees">*Degrees double value</param>
        /// <returns>Converted to Radians double value</returns>
        public static double DegreesToRadians(double dblDegrees)
        {
            return m_ipUtils.DegreesToRadians(dblDegrees);
        }
        /// <summary>
        /// RadiansToDegrees
        /// </summary>
        /// <param name="dblRadians">*Radians double value</param>
        /// <returns>Converted to Degrees double</returns>
        public static double RadiansToDegrees(double dblRadians)
        {
            return m_ipUtils.RadiansToDegrees(dblRadians);
        }
        /// <summary>
        /// GeographicToArithmetic
        /// </summary>
        /// <param name="dblGeographic">*Geographic double value</param>
        /// <param name="isDegrees">*bIsDegrees bool</param>
        /// <returns>Converted to Arithmetic double value</returns>
        public static double GeographicToArithmetic(double dblGeographic, bool isDegrees)
        {
            // The flag decides whether the value is read and returned in degrees or radians, so it
            // must match the unit of the input.
            return m_ipUtils.GeographicToArithmetic(dblGeographic, isDegrees);
        }
        /// <summary>
        /// ArithmeticToGeographic
        /// </summary>
        /// <param name="dblArithmetic">*Arithemtic double value</param>
        /// <param name="vblnIsDegrees">*bIsDegrees bool</param>
        /// <returns>Converted to geographic double value</returns>
        public static double ArithmeticToGeographic(double dblArithmetic,bool vblnIsDegrees)
        {
            return m_ipUtils.ArithmeticToGeographic(dblArithmetic,vblnIsDegrees);
        }
        /// <summary>
        /// FixAngle
        /// </summary>
        /// <param name="dblAngle">*Angle double value</param>
        /// <param name="isDegrees">*bIsDegrees bool</param>
        /// <returns>Modified Angle double value</returns>
        public static double FixAngle(double dblAngle, bool isDegrees)
        {
            // The flag tells the helper whether the angle is in degrees or radians.
            return m_ipUtils.FixAngle(dblAngle, isDegrees); 
        }
        /// <summary>
        /// GetPI
        /// </summary>
        /// <returns>double</returns>
        public static double GetPI()
        {
            return m_ipUtils.GetPI();

        }
        /// <summary>
        /// AreDoublesEqualWithinTolerance
        /// </summary>
        /// <param name="dbl1">*double 1</param>
        /// <param name="dbl2">*double 2</param>
        /// <param name="dblTolerance">*double Tolerance</param>
        /// <returns>bool: False if not equal; True if equal</returns>
        public static bool AreDoublesEqualWithinTolerance(double dbl1, double dbl2,double dblTolerance)
	    {
            // The tolerance is passed as given; no check for a negative value happens here.
            return m_ipUtils.AreDoublesEqualWithinTolerance(dbl1,dbl2,dblTolerance);
	    }
    }
}
