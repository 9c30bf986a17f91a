/*
 * Holds a coordinate as decimal degrees and converts it to and from masked text such as "12.50°N"
 * or "073.25°W". SetValue stores the number and builds the text, SetMask parses text back into the
 * number, and GetValue and GetMask return whichever state was stored last. The Precision setter
 * rebuilds the fraction mask that SetValue reads, so Precision must be set before SetValue is
 * called; the constructor sets it to 2. A NaN value produces underscore placeholders instead of
 * digits.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Class to convert decimal degrees object to other forms: degreesMinutesSeconds or DecimalDegrees.
    /// Also allows for extraction of the decimal degrees and a set of associated mask strings.
    /// </summary>
    [Guid("4F1F77E3-FD78-4040-9A70-68CD88441D9F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DecimalDegreesValueMask : RevBaseValueMask
    {
        /// <summary>
        /// Last text built by SetValue, or the text passed to SetMask with its underscores removed.
        /// </summary>
        private string m_strMaskedValue;
        /// <summary>
        /// One "#" for each fractional digit; only the Precision setter builds it.
        /// </summary>
        private string m_strSecondsMask;
        /// <summary>
        /// NaN means no value; SetValue then writes the underscore placeholder.
        /// </summary>
        private double m_dblDecimalDegrees = double.NaN;

        public DecimalDegreesValueMask()
        {
            // Goes through the overridden setter, so m_strSecondsMask exists before the first
            // SetValue.
            Precision = 2;
        }

        public override double GetValue()
        {
            return m_dblDecimalDegrees;
        }

        public override void SetValue(double dblDecimalDegrees, revCoordinateType CoordinateType)
        {
            // The signed value is stored before the local copy is made positive below, so GetValue
            // keeps the sign.
            m_dblDecimalDegrees = dblDecimalDegrees;
            string direction;
            // The fraction digits follow Precision. With Precision 2 this becomes ".00", the
            // point shown as the separator, so 12.5 renders as "12.50".
            string formatString = m_strSecondsMask;
            // With Precision 0 the mask is empty and no point is added, so no fractional part is
            // written.
            if (Precision != 0)
                formatString = "." + formatString;
            formatString = formatString.Replace("#", "0");
            // The copy can take the configured separator without changing the culture's own
            // settings.
            NumberFormatInfo nfi = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            nfi.NumberDecimalSeparator = m_DecimalSeparator.ToString();

            // The geographic type uses N/S and two degree digits; any other type uses E/W and
            // three digits.
            if (CoordinateType == revCoordinateType.revCoordinateTypeGeographic)
            {
                if (dblDecimalDegrees >= 0)
                    direction = "N";
                else
                {
                    // The sign moves into the direction letter, so only the magnitude is
                    // formatted: -73.25 as a non-geographic value becomes "073.25°W".
                    dblDecimalDegrees *= -1;
                    direction = "S";
                }
            }
            else
            {
                if (dblDecimalDegrees >= 0)
                    direction = "E";
                else
                {
                    dblDecimalDegrees *= -1;
                    direction = "W";
                }
            }

            // Tests the stored field; for NaN the letter chosen above goes unused.
            if (!double.IsNaN(m_dblDecimalDegrees))
            {
                if (CoordinateType == revCoordinateType.revCoordinateTypeGeographic)
                    m_strMaskedValue = dblDecimalDegrees.ToString("00" + formatString, nfi) + "°" + direction;
                else
                    m_strMaskedValue = dblDecimalDegrees.ToString("000" + formatString, nfi) + "°" + direction;
            }
            else
            {
                // The placeholder always has two fraction underscores, whatever Precision is.
                if (CoordinateType == revCoordinateType.revCoordinateTypeGeographic)
                    m_strMaskedValue = "__" + m_DecimalSeparator + "__°_";
                else
                    m_strMaskedValue = "___" + m_DecimalSeparator + "__°_";
            }
        }

        public override string GetMask()
        {
            return m_strMaskedValue;
        }

        public override void SetMask(string strMaskedValue)
        {
            try
            {
                // Input made only of underscores becomes empty and clears the value to NaN.
                m_strMaskedValue = strMaskedValue.Replace("_", "");
                if (m_strMaskedValue.Length == 0)
                    m_dblDecimalDegrees = double.NaN;
                else
                {
                    bool bNEG = false;
                    if (strMaskedValue.Contains("W") || strMaskedValue.Contains("S"))
                    {
                        strMaskedValue.Replace("W", "");
                        strMaskedValue.Replace("S", "");
                        bNEG = true;
                    }
                    else
                    {
                        strMaskedValue.Replace("E", "");
                        strMaskedValue.Replace("N", "");
                    }
                    // Drops the last two characters, the degree sign and the direction letter:
                    // "12.50°N" becomes "12.50".
                    strMaskedValue = strMaskedValue.Substring(0, strMaskedValue.Length - 2);
                    strMaskedValue = strMaskedValue.Replace("_", "");
                    if (strMaskedValue.Length != 0)
                    {
                        // Parses with the current culture. A null or too-short input, or a parse
                        // error, is swallowed by the catch and leaves the earlier value.
                        m_dblDecimalDegrees = Convert.ToDouble(strMaskedValue);
                        if (bNEG)
                            m_dblDecimalDegrees *= -1;
                    }
                }
            }
            catch (Exception)
            { }
        }

        public override int Precision
        {
            get
            {
                return base.Precision;
            }
            set
            {
                base.Precision = value;
                // Rebuilt on every set: Precision 3 gives "###".
                m_strSecondsMask = "";

                for (int i = 0; i < base.Precision; i++)
                    m_strSecondsMask += "#";
            }
        }
    }
}
