using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.Common
{
	/// <summary>
	/// Provides utility general purpose routines used throughout the application.
	/// </summary>
	internal class CommonUtil
	{
		/// <summary>
		/// Private constructor to prevent construction.
		/// </summary>
		private CommonUtil()
		{ }

		/// <summary>
		/// If the underlying string value is null, this function returns an "" string
		/// otherwise it returns the string.  This is useful if you are going to use
		/// the result of this function in a concatentation for log messages or to display 
		/// to the user.  In those cases you do not care whether the underlying string reference
		/// is null, because it still apears as empty to the user or log.
		/// </summary>
		/// <param name="val">a now null string</param>
		/// <returns>"" if null or the original string if not null</returns>
		public static string SafeGetString(string val)
		{
			// Same result as val ?? "".
			if (val == null) 
				return "";
			else
				return val;
		}

		/// <summary>
		/// If the underlying object value is null, this function returns n "" string
		/// otherwise it returns the value in string format.  This is useful if you are going to use
		/// the result of this function in a concatentation for log messages or to display 
		/// to the user.  In those cases you do not care whether the underlying object reference
		/// is null, because it still apears as empty to the user or log.
		/// </summary>
		/// <param name="objval">a possibly null object</param>
		/// <returns>"" if null or the object ToString() if not null</returns>
		public static string SafeGetValue(object objval)
		{
			// Null gives "" but DBNull gives "<null>", so a database null stays distinguishable
			// from a missing object in logs.
			if (objval == null)
				return "";

			if (objval is System.DBNull)
				return "<null>";

			string retVal = "";

			// The type's TypeConverter is preferred because it can format differently from
			// ToString. ToString is used when no converter exists or it cannot convert to string.
			System.ComponentModel.TypeConverter tc = System.ComponentModel.TypeDescriptor.GetConverter(objval.GetType());
			if (tc != null)
			{
				if (tc.CanConvertTo(typeof(string)))
				{
					retVal =  tc.ConvertTo(objval, typeof(string)) as string;
				}
				else 
				{
					retVal = objval.ToString();
				}
			}
			else
				retVal = objval.ToString();

			return retVal;
		}
	}
}
