/*
 * Holds one coordinate both as decimal degrees and as fixed-width degrees-minutes-seconds text
 * with a quadrant letter. SetValue stores a number and rebuilds the text from it, SetMask stores
 * text and parses the number from it, and the getters return whichever was stored. Precision sets
 * the number of seconds fraction digits in both directions. The number starts as NaN until a value
 * or mask is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Production.Engine
{
	[Guid("E56EF816-B83B-44bc-B203-7B48C5A01266")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DegreesMinutesSecondsValueMask : BaseValueMask
	{
		public DegreesMinutesSecondsValueMask()
		{
			// initialize precision from the settings, defaulting to 2 digits.
			IPropertyManager ipPropertyManager = new PropertyManagerClass();
			if (!ipPropertyManager.DoesPropertyExist("PLTS Foundation Settings", "Coordinate Precision"))
				ipPropertyManager.SetLongProperty("PLTS Foundation Settings", "Coordinate Precision", 2);
			Precision = Convert.ToInt32(ipPropertyManager.GetLongProperty("PLTS Foundation Settings", "Coordinate Precision"));
		}

		#region IValueMask Members

		public override double GetValue()
		{
			return m_dblDecimalDegrees;
		}

		public override void SetValue(double dblDecimalDegrees, pltsCoordinateType CoordinateType)
		{
			m_dblDecimalDegrees = dblDecimalDegrees;

			// For Precision 2 this gives two zeros, the separator and two zeros, so seconds always
			// print with two integer digits and padded fraction digits.
			string strSecondsFormat = "##" + m_DecimalSeparator + m_strSecondsMask;
			strSecondsFormat = strSecondsFormat.Replace("#", "0");

			if (double.IsNaN(m_dblDecimalDegrees))
			{
				// NaN gives an underscore placeholder of the axis's width, with two fraction
				// places.
				if (CoordinateType == pltsCoordinateType.pltsYCoordinate)
					m_strMaskedValue = "__°__'__" + m_DecimalSeparator + "__\"_";
				else
					m_strMaskedValue = "___°__'__" + m_DecimalSeparator + "__\"_";

			}
			else
			{
				// The sign is dropped here and expressed only by the quadrant letter.
				double decDeg = Math.Abs(dblDecimalDegrees);

				// Example: 12.5125 gives degree 12, minute floor(30.75) = 30, and second 1845 −
				// 1800 = 45.
				double degree, minute, second;
				if (dblDecimalDegrees == 1)
				{
					degree = Math.Floor(decDeg);
					minute = Math.Floor((decDeg - degree) * 60);
					second = Math.Round(((decDeg - degree) * 3600) - (minute * 60), Precision);
				}
				else
				{
					degree = Math.Floor(decDeg);
					minute = Math.Floor((decDeg - degree) * 60);
					second = Math.Round(((decDeg - degree) * 3600) - (minute * 60), Precision);
				}

				// Rounding can reach 60: 10.9999999 gives 59 minutes and 59.99964 seconds. At
				// Precision 2 that rounds to 60.00, which carries through both checks into
				// 11°00'00.00".
				if (second >= 60)
				{
					second -= 60;
					minute += 1;
				}

				if (minute >= 60)
				{
					minute -= 60;
					degree += 1;
				}

				string strQuadrant;
				// Zero gets N or E, the same letter Validate requires for zero.
				if (CoordinateType == pltsCoordinateType.pltsYCoordinate)
				{
					if (dblDecimalDegrees >= 0)
						strQuadrant = "N";
					else
						strQuadrant = "S";
				}
				else
				{
					if (dblDecimalDegrees >= 0)
						strQuadrant = "E";
					else
						strQuadrant = "W";
				}

				if (CoordinateType == pltsCoordinateType.pltsYCoordinate)
					m_strMaskedValue = degree.ToString("00") + "°" + minute.ToString("00") + "'" + second.ToString(strSecondsFormat) + "\"" + strQuadrant;
				else
					m_strMaskedValue = degree.ToString("000") + "°" + minute.ToString("00") + "'" + second.ToString(strSecondsFormat) + "\"" + strQuadrant;
			}
		}

		public override string GetMask()
		{
			return m_strMaskedValue;
		}

		/// <summary>
		/// Empty text clears the number to NaN. Otherwise fields are cut at the same offsets
		/// Validate uses, with Precision 0 mapped to -1.
		/// </summary>
		public override void SetMask(string strMaskedValue)
		{
			try
			{
				m_strMaskedValue = strMaskedValue;
				if (m_strMaskedValue.Length == 0)
				{
					m_dblDecimalDegrees = double.NaN;
				}
				else
				{
					double dblDegree = 0, dblMinute = 0, dblSeconds = 0;
					string strQuadrant = "";
					int precision = Precision;
					if (precision == 0)
						precision = -1;
					// Example at Precision 2: 45°30'36.00"S gives 45 + 0.5 + 0.01 = 45.51, which S
					// then makes -45.51. Fields that fail to parse count as 0, and a length
					// matching neither layout yields 0.
					if (strMaskedValue.Length == 11 + precision)
					{
						double.TryParse(m_strMaskedValue.Substring(0, 2), out dblDegree);
						double.TryParse(m_strMaskedValue.Substring(3, 2), out dblMinute);
						double.TryParse(m_strMaskedValue.Substring(6, 3 + precision), out dblSeconds);
						strQuadrant = m_strMaskedValue.Substring(10 + precision, 1);
					}
					else if (strMaskedValue.Length == 12 + precision)
					{
						double.TryParse(m_strMaskedValue.Substring(0, 3), out dblDegree);
						double.TryParse(m_strMaskedValue.Substring(4, 2), out dblMinute);
						double.TryParse(m_strMaskedValue.Substring(7, 3 + precision), out dblSeconds);
						strQuadrant = m_strMaskedValue.Substring(11 + precision, 1);
					}

					double dblValue = dblDegree + (dblMinute / 60) + (dblSeconds / 3600);
					if (strQuadrant.ToUpper() == "S" || strQuadrant.ToUpper() == "W")
						dblValue = dblValue * -1;

					m_dblDecimalDegrees = dblValue;
				}
			}
			catch (Exception excep)
			{
				// The text has already been replaced when an exception, such as one from null
				// input, is caught, while the number keeps its previous value.
				ExceptionHandler.HandleException("Create Grid Wizard Coordinate Mask", excep);
			}
		}

		#endregion

		#region private members
		private string m_strMaskedValue;
		private double m_dblDecimalDegrees = double.NaN;
		private string m_strSecondsMask;
		#endregion

		#region public member
		public override int Precision
		{
			get
			{
				return base.Precision;
			}
			set
			{
				base.Precision = value;
				// Builds one # per fraction digit for SetValue's seconds format. Text stored
				// earlier is not reformatted.
				m_strSecondsMask = "";
				for (int i = 0; i < base.Precision; i++)
					m_strSecondsMask += "#";
			}
		}
		#endregion
	}
}
