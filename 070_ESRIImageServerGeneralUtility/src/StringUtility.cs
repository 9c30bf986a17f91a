using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>String conversions with defaults, shared by the image server components.</para>
	/// </summary>
	[ComVisible(true)]
	public class StringUtility : IStringUtility
	{
		/// <summary>
		/// <para>Creates a hashtable whose string keys are not case-sensitive.</para>
		/// </summary>
		public static Hashtable CreateHashtable()
		{
			return CollectionsUtil.CreateCaseInsensitiveHashtable();
		}

		/// <summary>
		/// <para>Converts a value to double in the current locale, falling back to the English
		/// (invariant) locale; defaultValue if neither reads it.</para>
		/// </summary>
		public static double ToDouble(object value, double defaultValue)
		{
			if (value == null || value is DBNull)
				return defaultValue;
			if (value is IConvertible && !(value is string))
			{
				try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
				catch (Exception) { return defaultValue; }
			}
			string text = value.ToString().Trim();
			double result;
			if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out result))
				return result;
			if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
				return result;
			return defaultValue;
		}

		/// <summary>
		/// <para>Converts a value written in the English (invariant) locale to double.</para>
		/// </summary>
		public static double ToDoubleFromEnglishLocale(object value, double defaultValue)
		{
			if (value == null || value is DBNull)
				return defaultValue;
			if (value is IConvertible && !(value is string))
			{
				try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
				catch (Exception) { return defaultValue; }
			}
			double result;
			if (double.TryParse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
				return result;
			return defaultValue;
		}

		/// <summary>
		/// <para>Writes a value in the English (invariant) locale; defaultValue for null or
		/// unconvertible values.</para>
		/// </summary>
		public static string ToStringInEnglishLocale(object value, string defaultValue)
		{
			if (value == null || value is DBNull)
				return defaultValue;
			if (value is string)
			{
				string text = ((string)value).Trim();
				if (text.Length == 0)
					return defaultValue;
				double number;
				if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
					return number.ToString("R", CultureInfo.InvariantCulture);
				return text;
			}
			IFormattable formattable = value as IFormattable;
			if (formattable != null)
				return formattable.ToString(null, CultureInfo.InvariantCulture);
			return value.ToString();
		}

		/// <summary>
		/// <para>Converts a value to a long; defaultValue if it does not read as a whole number.</para>
		/// </summary>
		public static long ToLong(object value, long defaultValue)
		{
			if (value == null || value is DBNull)
				return defaultValue;
			if (value is IConvertible && !(value is string))
			{
				try { return Convert.ToInt64(value, CultureInfo.InvariantCulture); }
				catch (Exception) { return defaultValue; }
			}
			long result;
			string text = value.ToString().Trim();
			if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
				return result;
			return defaultValue;
		}

		/// <summary>
		/// <para>Converts a value to a boolean: true/false, yes/no, on/off or a number (non-zero is
		/// true); defaultValue otherwise.</para>
		/// </summary>
		public static bool ToBoolean(object value, bool defaultValue)
		{
			if (value == null || value is DBNull)
				return defaultValue;
			if (value is bool)
				return (bool)value;
			string text = value.ToString().Trim().ToLowerInvariant();
			switch (text)
			{
				case "true":
				case "yes":
				case "on":
				case "y":
				case "t":
					return true;
				case "false":
				case "no":
				case "off":
				case "n":
				case "f":
					return false;
			}
			double number;
			if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return number != 0;
			return defaultValue;
		}

		/// <summary>
		/// <para>Converts a value to a string; defaultValue for null.</para>
		/// </summary>
		public static string ToString(object value, string defaultValue)
		{
			if (value == null || value is DBNull)
				return defaultValue;
			return value.ToString();
		}

		/// <summary>
		/// <para>Returns the absolute path of a path taken relative to the given base folder.</para>
		/// </summary>
		public static string GetAbsolutePath(string path, string basePath)
		{
			if (path == null)
				return null;
			path = path.Trim();
			if (path.Length == 0 || Path.IsPathRooted(path) || basePath == null || basePath.Trim().Length == 0)
				return path.Length == 0 ? path : Path.GetFullPath(path);
			return Path.GetFullPath(Path.Combine(basePath.Trim(), path));
		}

		/// <summary>
		/// <para>Shortens text to at most maxLength characters by putting the filler in its
		/// middle.</para>
		/// </summary>
		public static string ShrinkForDisplay(string text, string filler, int maxLength)
		{
			if (text == null || text.Length <= maxLength)
				return text;
			if (filler == null)
				filler = "";
			if (maxLength <= filler.Length)
				return text.Substring(0, Math.Max(maxLength, 0));
			int keep = maxLength - filler.Length;
			int head = (keep + 1) / 2;
			int tail = keep - head;
			return text.Substring(0, head) + filler + text.Substring(text.Length - tail);
		}
	}
}
