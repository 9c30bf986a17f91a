/*
 * Base class for coordinate masks: it stores a name, the latitude and longitude display masks, a
 * precision and a fixed coordinate-system kind, and reads a culture decimal separator once at
 * construction. Every coordinate get/put member and Validate throw unless overridden, so only a
 * subclass gives a working mask. Subclasses can call ValidateCoordinate to check a whole-degree
 * magnitude against its hemisphere letter.
 */
using System;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class BaseCoordinateMask2:IRevCoordinateMask2
	{
        /// <summary>
        /// Currency decimal separator of the specific culture built from the current thread's UI
        /// culture name; it is set once in the parameterless constructor and kept for subclasses.
        /// </summary>
        protected string m_DecimalSeparator;

		#region Private Data Members

		private string m_strName;
		private string m_strLatitudeDisplayMask;
		private string m_strLongitudeDisplayMask;	

		int m_intPrecision;
		private revCoordSysType m_enumCoordSysType;

		#endregion

		public BaseCoordinateMask2()
		{
			m_intPrecision =0;
			m_strLatitudeDisplayMask = "";
			m_strLongitudeDisplayMask = "";
			m_strName="";
			// Default kind when no type is given; the other constructor chains here and then
			// replaces it.
			m_enumCoordSysType = revCoordSysType.RevCoordSysTypeUserDefined;

            System.Globalization.CultureInfo myCICurrent = System.Globalization.CultureInfo.CreateSpecificCulture(System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            m_DecimalSeparator = myCICurrent.NumberFormat.CurrencyDecimalSeparator;

		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the defaults and the separator are set
		/// before the given kind is stored.
		/// </summary>
		public BaseCoordinateMask2(revCoordSysType enumCoordSysType) : this()
		{
			m_enumCoordSysType = enumCoordSysType;
		}

		#region IRevCoordinateMask Members

		public string name
		{
			get
			{
				return m_strName;
			}
			set
			{
				m_strName = value;
			}
		}

		public string LatitudeDisplayMask
		{
			get
			{
				return m_strLatitudeDisplayMask;
			}
			set
			{
				m_strLatitudeDisplayMask = value;
			}
		}

		public string LongitudeDisplayMask
		{
			get
			{
				return m_strLongitudeDisplayMask;
			}
			set
			{
				m_strLongitudeDisplayMask = value;
			}
		}

		/// <summary>
		/// This and the other get/put members and Validate below only throw, so callers get an
		/// exception unless a subclass overrides them.
		/// </summary>
		public virtual void put_X(double XCoordinate)
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual void put_Y(double YCoordinate)
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual void put_SpatialReference(ESRI.ArcGIS.Geometry.ISpatialReference ipSpatailReference )
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual void put_XYSpatialReference(double XCoordinate,double YCoordinate ,ESRI.ArcGIS.Geometry.ISpatialReference ipSpatailReference )
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual void put_MaskX(string strMaskX)
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual void put_MaskY(string strMaskY)
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual double get_X()
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual double get_Y()
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference()
		{
				throw (new System.Exception("This function must be overridden"));
		}		
		
		public virtual string get_MaskX()
		{
				throw (new System.Exception("This function must be overridden"));
		}

		public virtual string get_MaskY()
		{
				throw (new System.Exception("This function must be overridden"));
		}


		public virtual bool Validate(string strInputValue ,revCoordinateType CoordinateType)
		{
				throw (new System.Exception("This function must be overridden"));
		}

		/// <summary>
		/// Stored as given, with no range check; it starts at 0.
		/// </summary>
		public virtual Int32 Precision
		{
			get 
			{
				return m_intPrecision;
			}
			set 
			{
				m_intPrecision = value;
			}
		}

		/// <summary>
		/// Read-only, so the kind can only be chosen through the constructor.
		/// </summary>
		public virtual revCoordSysType type
		{
			get
			{
				return m_enumCoordSysType;
			}
		}

		#endregion

		#region protected helper functions
		/// <summary>
		/// Returns true only when the magnitude is within 0..90 for latitude or 0..180 for
		/// longitude, bounds included, and the direction is N/S or E/W in any case. For example,
		/// latitude 45 with "s" passes, while 91, or 45 with "E", fails. Any other coordinate type
		/// returns false, and an exception such as one from a null direction also returns false.
		/// </summary>
		protected bool ValidateCoordinate(double dblWholeCoordinate, string strDirection, revCoordinateType enumCoordinateType)
		{
			bool bReturn = false;
			try
			{
				// Check that the values are within the accepted ranges
				if(enumCoordinateType == revCoordinateType.revCoordinateTypeLatitude)
				{
					// Negative values fail because the sign is expected in the direction letter;
					// the single | evaluates both comparisons.
					bReturn = !(dblWholeCoordinate > 90 | dblWholeCoordinate < 0);
				}
				else if(enumCoordinateType == revCoordinateType.revCoordinateTypeLongitude)
				{
					bReturn = !(dblWholeCoordinate > 180 | dblWholeCoordinate < 0);
				}
				
				//If the ranges are verified, we need to check that the direction matches the type
				if(bReturn)
				{
					if(enumCoordinateType == revCoordinateType.revCoordinateTypeLatitude)
					{
						bReturn = (strDirection.ToUpper() == "N" || strDirection.ToUpper() == "S");
					}
					else if(enumCoordinateType == revCoordinateType.revCoordinateTypeLongitude)
					{
						bReturn = (strDirection.ToUpper() == "E" || strDirection.ToUpper() == "W");
					}
				}
			}
			catch(System.Exception)
			{
			}
			return bReturn;
		}

		#endregion
	}
}
