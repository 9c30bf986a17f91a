// Joined from the production engine library's copy (part 133) onto this library's coordinate mask base; GUID generated here.
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// Degrees-minutes-seconds coordinate mask with a hemisphere letter: X is held by the longitude
	/// value mask and Y by the latitude one, and Precision, read from the settings, drives both
	/// masks and the display patterns.
	/// </summary>
	[Guid("102C6A17-A0F2-4AA9-8F5C-76A2152422D6")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DegreesMinutesSecondsCoordinateMask : BaseCoordinateMask2
	{
		/// <summary>
		/// Called on COM registration with the class's registry key, so the class is listed in the
		/// coordinate mask component category.
		/// </summary>
		[ComRegisterFunction()]
		private static void Reg(string regKey)
		{
			CoordinateMaskComponentCategory.Register(regKey);
		}

		[ComUnregisterFunction()]
		private static void Unreg(string regKey)
		{
		}

		# region constructor
		/// <summary>
		/// The name embeds the base's decimal separator, so with "." it reads DMS xx(x)°xx'xx.xx"
		/// (N/S/E/W).
		/// </summary>
		public DegreesMinutesSecondsCoordinateMask()
		{
			//Set class variables
			name = "DMS xx(x)°xx'xx" + m_DecimalSeparator + "xx\" (N/S/E/W)";
			// Both masks must exist before Precision is assigned below, because its setter writes
			// to them and would throw otherwise.
			m_ipLongitudeValueMask = new DegreesMinutesSecondsValueMask();
			m_ipLatitudeValueMask = new DegreesMinutesSecondsValueMask();

			// initialize precision from the settings, defaulting to 2 digits.
			IPropertyManager ipPropertyManager = new PropertyManagerClass();
			// A missing setting is first written as 2, so the read below finds a value and later
			// instances reuse the stored one.
			if (!ipPropertyManager.DoesPropertyExist("PLTS Foundation Settings", "Coordinate Precision"))
				ipPropertyManager.SetLongProperty("PLTS Foundation Settings", "Coordinate Precision", 2);
			Precision = Convert.ToInt32(ipPropertyManager.GetLongProperty("PLTS Foundation Settings", "Coordinate Precision"));
		}
		#endregion

		#region ICoordinateMask Members

		/// <summary>
		/// Errors go to the shared handler and are not rethrown, so a failed set returns to the
		/// caller without an exception; the other setters and getters follow the same pattern.
		/// </summary>
		public override void put_X(double XCoordinate)
		{
			try
			{
				m_ipLongitudeValueMask.SetValue(XCoordinate, revCoordinateType.X);
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
			}
		}

		public override void put_Y(double YCoordinate)
		{
			try
			{
				m_ipLatitudeValueMask.SetValue(YCoordinate, revCoordinateType.Y);
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
			}
		}

		/// <summary>
		/// Only stores the reference; the held X and Y values are not changed.
		/// </summary>
		public override void put_SpatialReference(ESRI.ArcGIS.Geometry.ISpatialReference ipSpatailReference)
		{
			try
			{
				m_ipSpatialReference = ipSpatailReference;
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
			}
		}

		/// <summary>
		/// The steps run in order inside one try block, so if setting X fails, Y and the spatial
		/// reference are not updated.
		/// </summary>
		public override void put_XYSpatialReference(double XCoordinate, double YCoordinate, ESRI.ArcGIS.Geometry.ISpatialReference ipSpatailReference)
		{
			try
			{
				m_ipLongitudeValueMask.SetValue(XCoordinate, revCoordinateType.X);
				m_ipLatitudeValueMask.SetValue(YCoordinate, revCoordinateType.Y);
				m_ipSpatialReference = ipSpatailReference;
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
			}
		}

		public override void put_MaskX(string strMaskX)
		{
			try
			{
				m_ipLongitudeValueMask.SetMask(strMaskX);
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
			}
		}

		public override void put_MaskY(string strMaskY)
		{
			try
			{
				m_ipLatitudeValueMask.SetMask(strMaskY);
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
			}
		}

		/// <summary>
		/// After a failure the handler runs and -1 is returned in place of a value.
		/// </summary>
		public override double get_X()
		{
			try
			{
				return m_ipLongitudeValueMask.GetValue();
			}
			catch (Exception excep)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", excep);
				return -1;
			}
		}

		public override double get_Y()
		{
			try
			{
				return m_ipLatitudeValueMask.GetValue();
			}
			catch (Exception excep)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", excep);
				return -1;
			}
		}

		/// <summary>
		/// Returns null until a spatial reference has been set, since the field starts unassigned.
		/// </summary>
		public override ISpatialReference get_SpatialReference()
		{
			return m_ipSpatialReference;
		}

		public override string get_MaskX()
		{
			try
			{
				return m_ipLongitudeValueMask.GetMask();
			}
			catch (Exception excep)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", excep);
				return "";
			}
		}

		public override string get_MaskY()
		{
			try
			{
				return m_ipLatitudeValueMask.GetMask();
			}
			catch (Exception excep)
			{
				ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", excep);
				return "";
			}
		}

		/// <summary>
		/// Parses fixed-position text, p being Precision: latitude DD°MM'SS.ss"N of length 11+p or
		/// longitude DDD°MM'SS.ss"E of length 12+p, then checks the hemisphere letter, the
		/// configured limits and the minute and second ranges; every failure gives false rather
		/// than an exception.
		/// </summary>
		public override bool Validate(string strInputValue, revCoordinateType CoordinateType)
		{
			try
			{
				string strDegree = "", strMinute = "", strSecond = "", strQuadrant = "";
				int precision = Precision;
				// With no decimals the separator goes too, so -1 removes one more character: the
				// latitude length becomes 10 and seconds take two characters.
				if (precision == 0)
					precision = -1;
				// Trace with p = 2: a 13-character latitude gives degrees at 0-1, minutes at 3-4,
				// seconds at 6-10 and the letter at 12; a Y value of another length falls through
				// to the 12+p longitude layout.
				if ((CoordinateType == revCoordinateType.Y) && (strInputValue.Length == 11 + precision))
				{
					strDegree = strInputValue.Substring(0, 2);
					strMinute = strInputValue.Substring(3, 2);
					strSecond = strInputValue.Substring(6, 3 + precision);
					strQuadrant = strInputValue.Substring(9 + precision + 1, 1);
				}
				else if (strInputValue.Length == 12 + precision)
				{
					// With p = 2 and 14 characters: degrees at 0-2, minutes at 4-5, seconds at
					// 7-11 and the letter at 13.
					strDegree = strInputValue.Substring(0, 3);
					strMinute = strInputValue.Substring(4, 2);
					strSecond = strInputValue.Substring(7, 3 + precision);
					strQuadrant = strInputValue.Substring(10 + precision + 1, 1);
				}
				double dblDegree, dblMinute, dblSeconds;
				try
				{
					dblDegree = Convert.ToDouble(strDegree);
				}
				catch (Exception excep)
				{
					excep.ToString();
					return false;
				}
				try
				{
					dblMinute = Convert.ToDouble(strMinute);
				}
				catch (Exception excep)
				{
					excep.ToString();
					return false;
				}
				try
				{
					dblSeconds = Convert.ToDouble(strSecond);
				}
				catch (Exception excep)
				{
					excep.ToString();
					return false;
				}
				// Example: 45°30'36.00" gives 45 + 30/60 + 36/3600 = 45.51.
				double dblDMS = dblDegree + dblMinute / 60 + dblSeconds / 3600;
				if (CoordinateType == revCoordinateType.Y)
				{
					// A zero latitude is accepted only with N and a zero longitude only with E;
					// nonzero values take either hemisphere letter, in upper or lower case.
					if (dblDMS == 0)
					{
						if (strQuadrant.ToUpper() != "N")
							return false;
					}
					else
					{
						if (strQuadrant.ToUpper() != "N" && strQuadrant.ToUpper() != "S")
							return false;
					}
				}
				else
				{
					if (dblDMS == 0)
					{
						if (strQuadrant.ToUpper() != "E")
							return false;
					}
					else
					{
						if (strQuadrant.ToUpper() != "E" && strQuadrant.ToUpper() != "W")
							return false;
					}
				}
				// Limits come from the settings, stored with defaults of -90/90 and -180/180 when
				// missing, and are read as whole numbers.
				double dblMinLimit = 0, dblMaxLimit = 0, dblMinLatLimit = 0, dblMaxLatLimit = 0;
				IPropertyManager ipPropertyManager = new PropertyManagerClass();
				if (CoordinateType == revCoordinateType.Y)
				{
					if (!(ipPropertyManager.DoesPropertyExist("PLTS Foundation Settings", "Latitude Minimum")))
						ipPropertyManager.SetLongProperty("PLTS Foundation Settings", "Latitude Minimum", -90);
					dblMinLatLimit = ipPropertyManager.GetLongProperty("PLTS Foundation Settings", "Latitude Minimum");
					if (!(ipPropertyManager.DoesPropertyExist("PLTS Foundation Settings", "Latitude Maximum")))
						ipPropertyManager.SetLongProperty("PLTS Foundation Settings", "Latitude Maximum", 90);
					dblMaxLatLimit = ipPropertyManager.GetLongProperty("PLTS Foundation Settings", "Latitude Maximum");
				}
				else
				{
					if (!(ipPropertyManager.DoesPropertyExist("PLTS Foundation Settings", "Longitude Minimum")))
						ipPropertyManager.SetLongProperty("PLTS Foundation Settings", "Longitude Minimum", -180);
					dblMinLimit = ipPropertyManager.GetLongProperty("PLTS Foundation Settings", "Longitude Minimum");
					if (!(ipPropertyManager.DoesPropertyExist("PLTS Foundation Settings", "Longitude Maximum")))
						ipPropertyManager.SetLongProperty("PLTS Foundation Settings", "Longitude Maximum", 180);
					dblMaxLimit = ipPropertyManager.GetLongProperty("PLTS Foundation Settings", "Longitude Maximum");
				}
				// The value is unsigned, so north or east is compared with the maximum and south
				// or west with the absolute minimum: with Latitude Minimum -80, 80°00'01" S fails.
				if (CoordinateType == revCoordinateType.Y)
				{
					if (strQuadrant.ToUpper() == "N")
					{
						if (dblDMS > dblMaxLatLimit)
							return false;
					}
					else
					{
						if (dblDMS > Math.Abs(dblMinLatLimit))
							return false;
					}
				}
				else
				{
					if (strQuadrant.ToUpper() == "E")
					{
						if (dblDMS > dblMaxLimit)
							return false;

					}
					else
					{
						if (dblDMS > Math.Abs(dblMinLimit))
							return false;
					}
				}
				//Check for 60 for other enteries other than minute and seconds
				if (dblMinute != 60 || dblSeconds != 0)
				{
					if (!(dblMinute < 60 && dblSeconds <= 60))
						return false;
				}
				return true;
			}
			catch (Exception excep)
			{
				// Other errors, such as a null input failing on Length, are handled and reported
				// as invalid.
				ExceptionHandler.HandleException("User Defined Coordinates Dialog", excep);
				return false;
			}
		}

		#endregion

		#region private class variables
		/// <summary>
		/// The latitude mask serves Y and the longitude mask serves X; both are created in the
		/// constructor and not replaced here.
		/// </summary>
		private IRevValueMask m_ipLatitudeValueMask;
		private IRevValueMask m_ipLongitudeValueMask;
		private ISpatialReference m_ipSpatialReference;
		#endregion

		#region public class propeties
		/// <summary>
		/// Setting Precision updates the base and both value masks, then rebuilds both display
		/// masks.
		/// </summary>
		public override int Precision
		{
			get
			{
				return base.Precision;
			}
			set
			{
				base.Precision = value;
				m_ipLongitudeValueMask.Precision = value;
				m_ipLatitudeValueMask.Precision = value;

				// With precision 2 and separator "." this builds ".##", giving ##°##'##.##">A for
				// latitude and a three-digit degree version for longitude; precision 0 adds no
				// separator.
				string strPrecisionDigits = "";
				if (base.Precision != 0)
					strPrecisionDigits += m_DecimalSeparator;
				for (int i = 0; i < base.Precision; i++)
					strPrecisionDigits += "#";

				LatitudeDisplayMask = "##°##'##" + strPrecisionDigits + "\">A";
				LongitudeDisplayMask = "###°##'##" + strPrecisionDigits + "\">A";
			}
		}
		#endregion
	}
}
