using System;
using ESRI.ArcGIS.ADF.Resources;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  /// The RangeValidator class validates values in a range.
  /// </summary>
  [Serializable]
  public class RangeValidator
  {
    /// <summary>
    /// The VerifyNonNull method verifies that the object provided is not null.
    /// </summary>
	/// <param name="obj">The object to confirm for Null</param>
    public static void VerifyNonNull(object obj)
    {
      if (obj == null) throw new ArgumentNullException(ResourceUtility.GetStringResource("RangeValidatorValueCannotBeNull"));
    }

    /// <summary>
    /// The Validate method validates the value provided to ensure it is within the range of supplied values.
    /// </summary>
    /// <param name="minValue">The the minimum value of the range to be evaluated.</param>
    /// <param name="maxValue">The maximum value of the range to be evaluated.</param>
    /// <param name="theValue">The value to be evaluated.</param>
    public static void Validate(double minValue, double maxValue, double theValue)
    {
      // Both bounds are inclusive. If minValue is greater than maxValue, every value throws. NaN
      // fails both comparisons and so passes.
      if (theValue < minValue || theValue > maxValue) 
        throw new ArgumentOutOfRangeException(string.Format(ResourceUtility.GetStringResource("RangeValidatorValueMustBeGreaterThan1OrLessThan2"), minValue.ToString(), maxValue.ToString()));
    }

    /// <summary>
    /// The Validate method validates the value provided is within the range of the minimum value provided.
    /// </summary>
    /// <param name="minValue">The minimum value of the range to be evaluated.</param>
    /// <param name="theValue">The value to be evaluated.</param>
    public static void Validate(double minValue, double theValue)
    {
      // Lower bound only, inclusive. There is no upper limit. NaN passes here as well.
      if (theValue < minValue) 
        throw new ArgumentOutOfRangeException(string.Format(ResourceUtility.GetStringResource("RangeVaidatorValueMustBeGreaterThanMinValue"), minValue.ToString()));
    }

    /// <summary>
    /// The Validate method validates the value provided to ensure it is within the range of supplied values.
    /// </summary>
    /// <param name="minValue">The minimum value of the range to be evaluated.</param>
    /// <param name="maxValue">The maximum value of the range to be evaluated.</param>
    /// <param name="theValue">The value to be evaluated.</param>
    public static void Validate(int minValue, int maxValue, int theValue)
    {
      // Integer literals select this overload rather than the double or uint one. Both bounds are
      // inclusive.
      if (theValue < minValue || theValue > maxValue) 
        throw new ArgumentOutOfRangeException(string.Format(ResourceUtility.GetStringResource("RangeValidatorValueMustBeGreaterThan1OrLessThan2"), minValue.ToString(), maxValue.ToString()));
    }

    /// <summary>
    /// The Validate method validates the value provided is within the range of the minimum value provided.
    /// </summary>
    /// <param name="minValue">The minimum value of the range to be evaluated.</param>
    /// <param name="theValue">The value to be evaluated.</param>
    public static void Validate(int minValue, int theValue)
    {
      if (theValue < minValue) 
        throw new ArgumentOutOfRangeException(string.Format(ResourceUtility.GetStringResource("RangeVaidatorValueMustBeGreaterThanMinValue"), minValue.ToString()));
    }
    /// <summary>
    /// The Validate method validates the value provided to ensure it is within the range of supplied values.
    /// </summary>
    /// <param name="minValue">The minimum value of the range to be evaluated.</param>
    /// <param name="maxValue">The maximum value of the range to be evaluated.</param>
    /// <param name="theValue">The value to be evaluated.</param>
    public static void Validate(uint minValue, uint maxValue, uint theValue)
    {
      // Inclusive bounds on unsigned values. With minValue 0, only the upper bound can fail.
      if (theValue < minValue || theValue > maxValue) 
        throw new ArgumentOutOfRangeException(string.Format(ResourceUtility.GetStringResource("RangeValidatorValueMustBeGreaterThan1OrLessThan2"), minValue.ToString(), maxValue.ToString()));
    }

    /// <summary>
    /// The Validate method validates the value provided is within the range of the minimum value provided.
    /// </summary>
    /// <param name="minValue">The minimum value of the range to be evaluated.</param>
    /// <param name="theValue">The value to be evaluated.</param>
    public static void Validate(uint minValue, uint theValue)
    {
      // Inclusive lower bound. With minValue 0 this never throws.
      if (theValue < minValue) 
        throw new ArgumentOutOfRangeException(string.Format(ResourceUtility.GetStringResource("RangeVaidatorValueMustBeGreaterThanMinValue"), minValue.ToString()));
    }
  }
}
