// Joined from the production engine library's copy (part 133) onto this library's coordinate mask base; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// ClassInterface(None) means COM clients see this class only through the interfaces it
    /// implements via BaseCoordinateMask2, and the fixed GUID serves as its CLSID at registration.
    /// </summary>
    [Guid("505A8AE9-EB86-4AB5-BF21-B222004DDB2E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DecimalDegreesCoordinateMask : BaseCoordinateMask2
    {
        /// <summary>
        /// Holds the Y value as a latitude; every Y getter and setter goes through this mask.
        /// </summary>
        private IRevValueMask m_ipLatitudeValueMask;
        /// <summary>
        /// Holds the X value as a longitude.
        /// </summary>
        private IRevValueMask m_ipLongitudeValueMask;
        /// <summary>
        /// Only stored and returned; it takes no part in value conversion or in Validate.
        /// </summary>
        private ISpatialReference m_ipSpatialReference;

        #region COM Registration Function(s)
        /// <summary>
        /// Called during COM registration with the class's registry key; it places the class in the
        /// coordinate mask component category, and any failure is reported through ExceptionHandler
        /// so registration does not fail.
        /// </summary>
        [ComRegisterFunction]
        static void Reg(String regKey)
        {
            try
            {
                CoordinateMaskComponentCategory.Register(regKey);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
            }
        }
        #endregion

        #region COM Unregistration Function(s)
        /// <summary>
        /// Undoes the category registration during unregistration, reporting failures in the same
        /// way.
        /// </summary>
        [ComUnregisterFunction]
        static void Unreg(String regKey)
        {
            try
            {
                CoordinateMaskComponentCategory.UnRegister(regKey);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
            }
        }
        #endregion

        /// <summary>
        /// The order of steps matters: both value masks must exist before Precision is set, because
        /// the Precision setter writes to both of them.
        /// </summary>
        public DecimalDegreesCoordinateMask()
        {
            // With "." as m_DecimalSeparator, the name becomes "DD xx(x).xx° (N/S/E/W)".
            name = "DD xx(x)" + m_DecimalSeparator + "xx° (N/S/E/W)";

            m_ipLongitudeValueMask = new DecimalDegreesValueMask();
            m_ipLatitudeValueMask = new DecimalDegreesValueMask();
            IPropertyManager propMgr = new PropertyManagerClass();
            // Writes 2 as the precision setting on first use so the read below always finds a
            // value; an existing setting is left as it is.
            if (propMgr.DoesPropertyExist("PLTS Foundation Settings", "Coordinate Precision") == false)
            {
                propMgr.SetLongProperty("PLTS Foundation Settings", "Coordinate Precision", 2);
            }
            // Setting Precision here also builds the display masks; with 2 and ".",
            // LatitudeDisplayMask becomes "##.##°>A".
            Precision = Convert.ToInt32(propMgr.GetLongProperty(
                "PLTS Foundation Settings", "Coordinate Precision"));

        }

        /// <summary>
        /// Stores X as a longitude; errors are reported and swallowed, so the caller never sees an
        /// exception.
        /// </summary>
        public override void put_X(double XCoordinate)
        {
            try
            {
                m_ipLongitudeValueMask.SetValue(XCoordinate, revCoordinateType.revCTLongitude);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
            }
        }

        /// <summary>
        /// Stores Y as a latitude, handling errors the same way as put_X.
        /// </summary>
        public override void put_Y(double YCoordinate)
        {
            try
            {
                m_ipLatitudeValueMask.SetValue(YCoordinate, revCoordinateType.revCTLatitude);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
            }
        }

        public override void put_SpatialReference(ISpatialReference ipSpatailReference)
        {
            try
            {
                // A plain reference assignment; null is accepted and will later be returned by
                // get_SpatialReference.
                m_ipSpatialReference = ipSpatailReference;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
            }
        }

        /// <summary>
        /// The steps run in order, so if the longitude SetValue throws, the latitude and the
        /// spatial reference keep their previous values.
        /// </summary>
        public override void put_XYSpatialReference(double XCoordinate, double YCoordinate, ISpatialReference ipSpatailReference)
        {
            try
            {
                m_ipLongitudeValueMask.SetValue(XCoordinate, revCoordinateType.revCTLongitude);
                m_ipLatitudeValueMask.SetValue(YCoordinate, revCoordinateType.revCTLatitude);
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
                // Passes the X mask text straight to the longitude value mask.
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
                // Passes the Y mask text straight to the latitude value mask.
                m_ipLatitudeValueMask.SetMask(strMaskY);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
            }
        }

        /// <summary>
        /// Returns the longitude mask's value, or -1 after reporting an error.
        /// </summary>
        public override double get_X()
        {
            try
            {
                return m_ipLongitudeValueMask.GetValue();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
                return -1;
            }
        }

        /// <summary>
        /// Returns the latitude mask's value, or -1 after reporting an error.
        /// </summary>
        public override double get_Y()
        {
            try
            {
                return m_ipLatitudeValueMask.GetValue();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
                return -1;
            }
        }

        /// <summary>
        /// Has no error handling and returns null until a spatial reference has been set.
        /// </summary>
        public override ISpatialReference get_SpatialReference()
        {
            return m_ipSpatialReference;
        }

        /// <summary>
        /// Returns the longitude mask text, or an empty string after reporting an error.
        /// </summary>
        public override string get_MaskX()
        {
            try
            {
                return m_ipLongitudeValueMask.GetMask();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
                return "";
            }
        }

        /// <summary>
        /// Returns the latitude mask text, or an empty string after reporting an error.
        /// </summary>
        public override string get_MaskY()
        {
            try
            {
                return m_ipLatitudeValueMask.GetMask();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Decimal Degrees Coordinate Mask", ex);
                return "";
            }
        }

        /// <summary>
        /// Takes a fixed-width string, splits it into a number and a hemisphere letter by position,
        /// signs the number by that letter and checks it against range settings. Reading the range
        /// settings can also write them, as it stores defaults on first use.
        /// </summary>
        public override bool Validate(string strInputValue, revCoordinateType CoordinateType)
        {
            try
            {
                //Remove the ° and N/S/W/E
                string strCoordinateValue = "";
                string strCardinalDirection = "";
                IPropertyManager propMgr = new PropertyManagerClass();

                int iPrecision = Precision;
                // With precision 0 there is no decimal separator, so -1 shortens every offset by
                // one; for example latitude "45°N" has length 5-1=4, the value is
                // Substring(0,2)="45" and the letter is at index 3.
                if (iPrecision == 0)
                {
                    iPrecision = -1;
                }

                // With precision 2, "45.50°N" has length 7: the value is Substring(0,5)="45.50"
                // and the letter is at index 6. A latitude of length 6+precision falls through to
                // the three-digit layout below.
                if ((CoordinateType == revCoordinateType.revCTLatitude) && (strInputValue.Length == (5 + iPrecision)))
                {
                    strCoordinateValue = strInputValue.Substring(0, 3 + iPrecision);
                    strCardinalDirection = strInputValue.Substring(4 + iPrecision, 1);
                }
                else if (strInputValue.Length == (6 + iPrecision))
                {
                    strCoordinateValue = strInputValue.Substring(0, 4 + iPrecision);
                    strCardinalDirection = strInputValue.Substring(5 + iPrecision, 1);
                }

                double dblCoordinateValue;
                try
                {
                    dblCoordinateValue = Convert.ToDouble(strCoordinateValue.Replace("_", ""));
                }
                catch (Exception ex)
                {
                    String pe = ex.ToString();
                    return false;
                }

                if (CoordinateType == revCoordinateType.revCTLatitude)
                {
                    // Each range bound is seeded with its default (-90 or 90) only if missing and
                    // is read back through GetLongProperty, so bounds are whole degrees.
                    if (propMgr.DoesPropertyExist("PLTS Foundation Settings", "Latitude Minimum") == false)
                    {
                        propMgr.SetLongProperty("PLTS Foundation Settings", "Latitude Minimum", -90);
                    }
                    double dblMinValue = propMgr.GetLongProperty("PLTS Foundation Settings", "Latitude Minimum");

                    if (propMgr.DoesPropertyExist("PLTS Foundation Settings", "Latitude Maximum") == false)
                    {
                        propMgr.SetLongProperty("PLTS Foundation Settings", "Latitude Maximum", 90);
                    }
                    double dblMaxValue = propMgr.GetLongProperty("PLTS Foundation Settings", "Latitude Maximum");

                    // The hemisphere letter gives the sign: S is negative, N is positive, any
                    // other letter is rejected.
                    if (strCardinalDirection.ToUpper() == "S")
                    {
                        dblCoordinateValue = -dblCoordinateValue;
                    }
                    else if (strCardinalDirection.ToUpper() != "N")
                    {
                        return false;
                    }
                    // With the default bounds, "95.00°N" gives 95, which is above 90, so the
                    // method returns false; "45.50°S" gives -45.5, which is inside the range.
                    if ((dblCoordinateValue > dblMaxValue) || (dblCoordinateValue < dblMinValue))
                    {
                        return false;
                    }
                }
                else
                {
                    // Every coordinate type other than latitude is checked as a longitude, against
                    // default bounds of -180 and 180.
                    if (propMgr.DoesPropertyExist("PLTS Foundation Settings", "Longitude Minimum") == false)
                    {
                        propMgr.SetLongProperty("PLTS Foundation Settings", "Longitude Minimum", -180);
                    }
                    double dblMinValue = propMgr.GetLongProperty("PLTS Foundation Settings", "Longitude Minimum");

                    if (propMgr.DoesPropertyExist("PLTS Foundation Settings", "Longitude Maximum") == false)
                    {
                        propMgr.SetLongProperty("PLTS Foundation Settings", "Longitude Maximum", 180);
                    }
                    double dblMaxValue = propMgr.GetLongProperty("PLTS Foundation Settings", "Longitude Maximum");
                    // Because ToUpper is applied, "w" and "e" are accepted as well; W makes the
                    // value negative and any letter other than W or E fails.
                    if (strCardinalDirection.ToUpper() == "W")
                    {
                        dblCoordinateValue = -dblCoordinateValue;
                    }
                    else if (strCardinalDirection.ToUpper() != "E")
                    {
                        return false;
                    }
                    if ((dblCoordinateValue > dblMaxValue) || (dblCoordinateValue < dblMinValue))
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Unexpected errors, such as one from the property manager, are reported and the
                // input is treated as invalid.
                ExceptionHandler.HandleException("User Defined Coordinates Dialog", ex);
                return false;
            }
        }

        /// <summary>
        /// The base class keeps the number; the setter also copies it to both value masks and
        /// rebuilds the two display masks, so it needs both masks to exist already.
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

                string strSecondMask = "";
                // The getter reads back the value that was just stored; at 0 the mask gets no
                // separator and no "#", giving "##°>A" and "###°>A".
                if (Precision != 0)
                {
                    strSecondMask += m_DecimalSeparator;
                }
                for (int i = 0; i < Precision; i++)
                {
                    strSecondMask += "#";
                }
                
                // With 3 and ".", this gives "##.###°>A" for latitude and "###.###°>A" for
                // longitude.
                LatitudeDisplayMask = "##" + strSecondMask + "°>A";
                LongitudeDisplayMask = "###" + strSecondMask + "°>A";

            }
        }
    }
}
