/*
 * COM-visible base value mask that holds a precision and the current UI culture's currency decimal
 * separator. GetValue, SetValue, GetMask and SetMask throw until overridden, so only subclasses
 * supply working value and mask handling.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented interface to COM, and the fixed Guid
	/// keeps the COM class identity the same across builds.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("3A7E6EF4-D984-4416-B3C6-FFA17A2EBC8E")]
    public class RevBaseValueMask : IRevValueMask
	{
        protected string m_DecimalSeparator;
        private Int32 m_intPrecision;

        public RevBaseValueMask()
		{
			m_intPrecision = 0 ;
            System.Globalization.CultureInfo myCICurrent = System.Globalization.CultureInfo.CreateSpecificCulture(System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            m_DecimalSeparator = myCICurrent.NumberFormat.CurrencyDecimalSeparator;
		}
		#region IRevValueMask Members

		public virtual double GetValue()
		{
			throw( new System.Exception("This function must be overridden"));
		}

		public virtual void SetValue(double dblDecimalDegrees, revCoordinateType CoordinateType)
		{
			throw( new System.Exception("This function must be overridden"));
		}

		public virtual string GetMask()
		{
			throw( new System.Exception("This function must be overridden"));
		}

		public virtual void SetMask(string strMaskedValue)
		{
			throw( new System.Exception("This function must be overridden"));
		}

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
	}
}
