/*
 * Holds one decimal-degree number and its text form, and converts between them. SetValue stores
 * the signed value and builds text such as 45.50°S from the absolute value, a zero-padded format
 * and a hemisphere letter. SetMask strips placeholders, drops the last two characters and parses
 * the rest, negating the result when W or S appears. Precision, seeded from the Coordinate
 * Precision setting, sets how many fraction digits are written.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace ESRI.Production.Engine
{
    [Guid("41876F20-853A-4c56-A8C8-139643330CC9")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DecimalDegreesValueMask : BaseValueMask
    {
        private string m_strMaskedValue;
        /// <summary>
        /// NaN means no value. GetValue returns it until SetValue or SetMask stores a number, and
        /// SetMask resets to it on an all-underscore input.
        /// </summary>
        private double m_dblDecimalDegrees = Double.NaN;
        private string m_strSecondsMask;

        public DecimalDegreesValueMask()
        {
            IPropertyManager propMgr = new PropertyManagerClass();
            if (propMgr.DoesPropertyExist("PLTS Foundation Settings", "Coordinate Precision") == false)
            {
                propMgr.SetLongProperty("PLTS Foundation Settings", "Coordinate Precision", 2);
            }
            Precision = Convert.ToInt32(propMgr.GetLongProperty(
                "PLTS Foundation Settings", "Coordinate Precision"));
        }

        public override double GetValue()
        {
            return m_dblDecimalDegrees;
        }

        public override void SetValue(double dblDecimalDegrees, pltsCoordinateType CoordinateType)
        {
            // The signed input is stored before the sign is stripped, so GetValue keeps a negative
            // value while the text shows the absolute value with S or W.
            m_dblDecimalDegrees = dblDecimalDegrees;
            string strCardinalDirection;
            string strSecondMask = m_strSecondsMask;
            if (Precision != 0)
            {
                strSecondMask = "." + strSecondMask;
            }
            // In a custom format string '.' stands for the provider's decimal separator, so
            // cloning the current culture and replacing that separator makes the output use
            // m_DecimalSeparator.
            NumberFormatInfo nfi = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            nfi.NumberDecimalSeparator = m_DecimalSeparator.ToString();
            // Each # becomes 0, so every fraction digit is written and padded with zeros.
            // Precision 2 gives the format "00.00" for latitude, and a longitude of 7.5 renders as
            // "007.50°E".
            strSecondMask = strSecondMask.Replace("#", "0");
            if (CoordinateType == pltsCoordinateType.pltsLatitude)
            {
                if (dblDecimalDegrees >= 0)
                {
                    strCardinalDirection = "N";
                }
                else
                {
                    dblDecimalDegrees *= -1;
                    strCardinalDirection = "S";
                }
            }
            else
            {
                if (dblDecimalDegrees >= 0)
                {
                    strCardinalDirection = "E";
                }
                else
                {
                    dblDecimalDegrees *= -1;
                    strCardinalDirection = "W";
                }
            }

            // NaN compares false with >= 0 and so picks S or W above, but the NaN branch ignores
            // that letter. Its placeholder always has two fraction underscores, whatever the
            // precision.
            if (Double.IsNaN(m_dblDecimalDegrees) == false)
            {
                if (CoordinateType == pltsCoordinateType.pltsLatitude)
                {
                    m_strMaskedValue = dblDecimalDegrees.ToString("00" + strSecondMask, nfi) +
                        "°" + strCardinalDirection;
                }
                else
                {
                    m_strMaskedValue = dblDecimalDegrees.ToString("000" + strSecondMask, nfi) +
                        "°" + strCardinalDirection;
                }
            }
            else
            {
                if (CoordinateType == pltsCoordinateType.pltsLatitude)
                {
                    m_strMaskedValue = "__" + m_DecimalSeparator + "__°_";
                }
                else
                {
                    m_strMaskedValue = "___" + m_DecimalSeparator + "__°_";
                }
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
                m_strMaskedValue = strMaskedValue.Replace("_", "");

                // Input that is empty or only underscores means no value.
                if (m_strMaskedValue.Length == 0)
                {
                    m_dblDecimalDegrees = Double.NaN;
                    return;
                }

                bool bNegate = false;
                // The sign comes from the letter: W or S anywhere in the text negates the parsed
                // number.
                if ((strMaskedValue.Contains("W")) || (strMaskedValue.Contains("S")))
                {
                    strMaskedValue.Replace("W", "");
                    strMaskedValue.Replace("S", "");
                    bNegate = true;
                }
                else
                {
                    strMaskedValue.Replace("E", "");
                    strMaskedValue.Replace("N", "");
                }

                //Remove the ° and N/S/W/E
                strMaskedValue = strMaskedValue.Substring(0, strMaskedValue.Length - 2);
                // Cutting the last two characters removes the degree sign and the letter, so
                // "45.50°S" leaves "45.50", which parses to 45.5 and is negated to -45.5. Text
                // shorter than two characters makes Substring throw, which the catch below
                // handles.
                strMaskedValue = strMaskedValue.Replace("_", "");
                
                if (strMaskedValue.Length != 0)
                {
                    m_dblDecimalDegrees = Convert.ToDouble(strMaskedValue);
                    if (bNegate)
                    {
                        m_dblDecimalDegrees *= -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // On a parse failure the error is reported and the previous number kept, although
                // the stored text has already been replaced.
                ExceptionHandler.HandleException("Create Grid Wizard Coordinate Mask", ex);
            }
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

                 // Precision 3 gives "###", which SetValue turns into the ".000" fraction of its
                 // format.
                 m_strSecondsMask = "";
                for (int i = 0; i < Precision; i++)
                {
                    m_strSecondsMask += "#";
                }
            }
        }
    }
}
