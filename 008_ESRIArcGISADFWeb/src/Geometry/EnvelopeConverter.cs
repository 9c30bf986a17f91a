/*
 * Converts Envelope values between comma-separated text and design-time objects so a property grid
 * can show, edit and persist them. Parsing and formatting use the invariant culture, so
 * "1.5,2,3,4" means XMin 1.5, YMin 2, XMax 3, YMax 4 on any locale. For code generation it returns
 * an InstanceDescriptor for Envelope's four-double constructor. When sub-properties are edited,
 * CreateInstance rebuilds the envelope from the four named values.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.ComponentModel.Design.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// The visual designer in Visual Studio .NET uses this converter class to expose the 
	/// properties and sub-properties of an <see cref="ESRI.ArcGIS.ADF.Web.Geometry.Envelope"/> object. 
	/// If the Format string is not empty, it gets exposed in this form: XMin,YMin,XMax,YMax.
	/// </summary>
	public class EnvelopeConverter : TypeConverter
	{
		#region overriden functions

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
				return true;
			return base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
				return true;
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string stringValue = value as string;
			if (stringValue == null)
				return base.ConvertFrom(context, culture, value);

			string text = stringValue.Trim();
			// Blank or whitespace-only text yields a default Envelope rather than an error.
			if (text.Length == 0)
				return new Envelope();

			// The passed culture is replaced by the invariant one, whose list separator is a
			// comma, so saved text parses the same everywhere.
			culture = CultureInfo.InvariantCulture;
			char sep = culture.TextInfo.ListSeparator[0];
			string[] substrs = text.Split(sep);

			double[] list = new double[substrs.Length];
			TypeConverter intConverter = TypeDescriptor.GetConverter(typeof(double));
			// Each part is converted before the count is checked, so a non-numeric part fails in
			// the double converter even when the count is also wrong.
			for (int i = 0; i < substrs.Length; i++)
				list[i] = (double)intConverter.ConvertFromString(context, culture, substrs[i]);

			// Exactly four numbers are required, so "1,2,3" reaches this check and throws.
			if (list.Length != 4)
			{
				throw new ArgumentException(string.Format(ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("TextParseFailedFormat"),
					text, "XMin,YMin,XMax,YMax"));
			}

			return new Envelope(list[0], list[1], list[2], list[3]);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
			{
				throw new ArgumentNullException("destinationType");
			}

			if (value is Envelope)
			{
				if (destinationType == typeof(string))
				{
					Envelope item = (Envelope)value;
					// Only an envelope whose four bounds are all NaN becomes null; a single NaN
					// among real numbers is still written out.
					if (double.IsNaN(item.XMin) && double.IsNaN(item.YMin) &&
						double.IsNaN(item.XMax) && double.IsNaN(item.YMax))
						return null;

					// Output uses the same invariant comma as parsing, so bounds 0, 0, 10, 5
					// become "0,0,10,5" and round-trip through ConvertFrom.
					culture = CultureInfo.InvariantCulture;
					string sep = culture.TextInfo.ListSeparator;

					TypeConverter intConverter = TypeDescriptor.GetConverter(typeof(double));

					string[] text = new string[4];
					int index = 0;
					text[index++] = intConverter.ConvertToString(context, culture, item.XMin);
					text[index++] = intConverter.ConvertToString(context, culture, item.YMin);
					text[index++] = intConverter.ConvertToString(context, culture, item.XMax);
					text[index++] = intConverter.ConvertToString(context, culture, item.YMax);
					return String.Join(sep, text);
				}
				else if (destinationType == typeof(InstanceDescriptor))
				{
					Envelope item = (Envelope)value;
					// If no four-double constructor is found, control falls through to the base
					// converter.
					ConstructorInfo ctor = typeof(Envelope).GetConstructor(new Type[] { typeof(double), typeof(double), typeof(double), typeof(double) });
					if (ctor != null)
						return new InstanceDescriptor(ctor, new object[] { item.XMin, item.YMin, item.XMax, item.YMax });
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			if (propertyValues == null)
				throw new ArgumentNullException("propertyValues");

			object xmin = propertyValues["XMin"];
			object ymin = propertyValues["YMin"];
			object xmax = propertyValues["XMax"];
			object ymax = propertyValues["YMax"];

			// Each value must be present and already a boxed double; an int or string in the
			// dictionary is rejected rather than converted.
			if (xmin == null || ymin == null || xmax == null || ymax == null ||
				!(xmin is double) || !(ymin is double) || !(xmax is double) || !(ymax is double))
				throw new ArgumentException(ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("PropertyValueInvalidEntry"));

			return new Envelope((double)xmin, (double)ymin, (double)xmax, (double)ymax);
		}

		public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// Sorting puts the bounds in the same order as the text form.
			return TypeDescriptor.GetProperties(typeof(Envelope), attributes).Sort(new string[] { "XMin", "YMin", "XMax", "YMax" });
		}

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		#endregion
	}
}
