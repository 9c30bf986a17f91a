/*
 * Holds a coordinate as decimal degrees and converts it to and from degrees-minutes-seconds text
 * such as 70°58'22.35"W. SetValue splits the magnitude into whole degrees, whole minutes and
 * seconds rounded to Precision, carries any overflow, and adds a direction letter for the sign.
 * SetMask reads the fields back from fixed character positions chosen by the text length and
 * recombines them. The Precision setter builds the seconds mask that SetValue uses and the length
 * rules that SetMask checks, so Precision must be set first; the constructor sets it to 2.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Class to convert degreesMinutesSeconds object to other forms: degreesMinutesSeconds or DecimalDegrees.
    /// Also allows for extraction of the decimal degrees and a set of associated mask strings.
    /// </summary>
    [Guid("74226C89-325F-4632-8696-D051B21E6A97")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DegreesMinutesSecondsValueMask : RevBaseValueMask
    {
        private string m_strMaskedValue;
        private string m_strSecondsMask;
        private double m_dblDecimalDegrees = double.NaN;

        public DegreesMinutesSecondsValueMask()
        {
            Precision = 2;
        }

        public override double GetValue()
        {
            return m_dblDecimalDegrees;
        }

        public override void SetValue(double dblDecimalDegrees, revCoordinateType CoordinateType)
        {
            m_dblDecimalDegrees = dblDecimalDegrees;
            // DD°MM'SS.SS"<N/S> or DDD°MM'SS.SS"<E/W>
            string formatString = "##" + m_DecimalSeparator + m_strSecondsMask;
            // With Precision 2 and "." as the separator this gives "00.00", so seconds always show
            // two integer digits.
            formatString = formatString.Replace("#", "0");

            // NaN gives underscore placeholders with two seconds-fraction slots.
            if (double.IsNaN(m_dblDecimalDegrees))
            {
                if (CoordinateType == revCoordinateType.revCoordinateTypeGeographic)
                    m_strMaskedValue = "__°__'__" + m_DecimalSeparator + "__\"_";
                else
                    m_strMaskedValue = "___°__'__" + m_DecimalSeparator + "__\"_";
            }
            else
            {
                // calculate degreesMinutesSeconds
                double dblDegrees;
                double dblMinutes;
                double dblSeconds;
                string direction;
                // All arithmetic uses the magnitude; the sign comes back only through the
                // direction letter.
                double dblValueAbsolute = Math.Abs(dblDecimalDegrees);

                if (dblDecimalDegrees == 1)
                {
                    dblDegrees = Math.Floor(dblValueAbsolute);
                    dblMinutes = Math.Floor((dblValueAbsolute - dblDegrees) * 60);
                    dblSeconds = Math.Round((((dblValueAbsolute - dblDegrees) * 3600) - (dblMinutes * 60)), Precision);
                }
                else
                {
                    // Example: 70.97287 gives degrees 70, minutes floor(0.97287*60)=58, seconds
                    // 3502.332-3480=22.332, which rounds to 22.33.
                    dblDegrees = Math.Floor(dblValueAbsolute);
                    dblMinutes = Math.Floor((dblValueAbsolute - dblDegrees) * 60);
                    dblSeconds = Math.Round((((dblValueAbsolute - dblDegrees) * 3600) - (dblMinutes * 60)), Precision);
                }

                // Rounding can reach 60: 10.9999999 gives 59 minutes and seconds 59.99964, which
                // rounds to 60.00; the carries here and below turn it into 11°00'00.00".
                if (dblSeconds >= 60)
                {
                    dblSeconds -= 60;
                    dblMinutes++;
                }

                if (dblMinutes >= 60)
                {
                    dblMinutes -= 60;
                    dblDegrees++;
                }

                if (CoordinateType == revCoordinateType.revCoordinateTypeGeographic)
                {
                    // The letter follows the sign of the original input, not of the magnitude.
                    if (dblDecimalDegrees >= 0)
                        direction = "N";
                    else
                        direction = "S";
                }
                else
                {
                    if (dblDecimalDegrees >= 0)
                        direction = "E";
                    else
                        direction = "W";
                }
                // Degrees take two digits for the geographic type and three otherwise.
                if (CoordinateType == revCoordinateType.revCoordinateTypeGeographic)
                    m_strMaskedValue = dblDegrees.ToString("00") + "°" + dblMinutes.ToString("00") + "'" + dblSeconds.ToString(formatString) + "\"" + direction;
                else
                    m_strMaskedValue = dblDegrees.ToString("000") + "°" + dblMinutes.ToString("00") + "'" + dblSeconds.ToString(formatString) + "\"" + direction;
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
                // The text is stored unchanged, unlike the decimal-degrees mask.
                m_strMaskedValue = strMaskedValue;
                if (m_strMaskedValue.Length == 0)
                    m_dblDecimalDegrees = double.NaN;
                else
                {
                    double dblDegrees = 0;
                    double dblMinutes = 0;
                    double dblSeconds = 0;
                    string directNEOrSW = string.Empty;
                    // With Precision 0 there is also no decimal point, so -1 removes that
                    // character from the lengths: "70°58'22"W" has length 10 = 11 - 1.
                    int precision = base.Precision == 0 ? -1 : base.Precision;
                    // 70°58'22.35"W
                    if (strMaskedValue.Length == 11 + precision)
                    {
                        // A field that fails to parse counts as 0. Text whose length matches
                        // neither form leaves every field 0, so the value becomes 0.
                        double.TryParse(m_strMaskedValue.Substring(0, 2), out dblDegrees);
                        double.TryParse(m_strMaskedValue.Substring(3, 2), out dblMinutes);
                        double.TryParse(m_strMaskedValue.Substring(6, 3 + precision), out dblSeconds);
                        directNEOrSW = m_strMaskedValue.Substring(10 + precision, 1);
                    }
                    // 070°58'22.35"W
                    else if (strMaskedValue.Length == 12 + precision)
                    {
                        double.TryParse(m_strMaskedValue.Substring(0, 3), out dblDegrees);
                        double.TryParse(m_strMaskedValue.Substring(4, 2), out dblMinutes);
                        double.TryParse(m_strMaskedValue.Substring(7, 3 + precision), out dblSeconds);
                        directNEOrSW = m_strMaskedValue.Substring(11 + precision, 1);
                    }

                    // Example: 70 + 58/60 + 22.35/3600 ≈ 70.97288, which is negated below for W.
                    double dblValue = dblDegrees + (dblMinutes / 60) + (dblSeconds / 3600);
                    // Only S or W, in either case, makes the value negative; any other letter
                    // leaves it positive.
                    if (directNEOrSW.ToUpper() == "S" || directNEOrSW.ToUpper() == "W")
                        dblValue = dblValue * -1;

                    m_dblDecimalDegrees = dblValue;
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
                m_strSecondsMask = "";

                // Reads the new value back through the getter: Precision 2 gives "##".
                for (int i = 0; i < Precision; i++)
                    m_strSecondsMask += "#";
            }
        }
    }
}
