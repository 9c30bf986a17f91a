/*
 * Base IValueMask that holds a precision and the current UI culture's decimal separator for
 * derived masks; its conversion methods throw until a derived class overrides them.
 */
using System;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine.Properties;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Threading;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Abstract Value Mask
    /// </summary>
    [Guid("43CD0A6E-79B7-4cec-BC8C-48E8CA9FF72E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BaseValueMask : IValueMask
    {
        #region member variables

        /// <summary>
        /// Taken from the currency decimal separator, which in some cultures differs from the
        /// number decimal separator; derived masks can read it because it is protected.
        /// </summary>
        protected string m_DecimalSeparator;
        private int m_intPrecision;

        #endregion

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public BaseValueMask()
        {
            m_intPrecision = 0;
			// Get the culture associated with the application
			CultureInfo myUICulture = Thread.CurrentThread.CurrentUICulture;
			// CreateSpecificCulture turns a neutral UI culture name such as "de" into a specific
			// culture like "de-DE", and the separator is read from that culture's number format.
			CultureInfo myCI = CultureInfo.CreateSpecificCulture(myUICulture.Name);
			m_DecimalSeparator = myCI.NumberFormat.CurrencyDecimalSeparator;
		}
        #endregion

        #region Functions

        #region IValueMask implementation

        /// <summary>
        /// Returns the Double representation of the mask.
        /// </summary>
        public virtual double GetValue()
        {
            // GetValue, SetValue, GetMask and SetMask all throw here, so a derived mask has to
            // override each one that its callers use.
            throw new Exception("This function must be overridden");
        }

        public virtual void SetValue(double dblDecimalDegrees, pltsCoordinateType CoordinateType)
        {
            throw new Exception("This function must be overridden");
        }


        public virtual string GetMask()
        {
            throw new Exception("This function must be overridden");
        }

        public virtual void SetMask(string strMaskedValue)
        {
            throw new Exception("This function must be overridden");
        }

        /// <summary>
        /// Defaults to 0 and is stored with no range check.
        /// </summary>
        public virtual int Precision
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
        #endregion
        #endregion
    }
}
