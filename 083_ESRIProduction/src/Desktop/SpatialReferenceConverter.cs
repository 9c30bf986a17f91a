/*
 * Lets a property grid show a spatial reference as text. ConvertTo turns an ISpatialReference into
 * a display string, and other conversions are left to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
	/// <summary>
	/// Type converter used by the property grid to display a spatial reference by its name.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class SpatialReferenceConverter: TypeConverter
	{
		public SpatialReferenceConverter() 
		{
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, 
			System.Type destinationType) 
		{

			if (destinationType == typeof
				(ESRI.ArcGIS.Geometry.ISpatialReference))
				return true;
			
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
			object value, Type destinationType) 
		{
			if (destinationType == typeof(string) && value is ESRI.ArcGIS.Geometry.ISpatialReference)
			{
				ESRI.ArcGIS.Geometry.ISpatialReference pSpRef = (ESRI.ArcGIS.Geometry.ISpatialReference)value;

				// A factory code of zero is shown as a custom spatial reference instead of by
				// name, and any other code returns Name.
				if (pSpRef.FactoryCode == 0)
					return "Custom Spatial Reference";
				else
                    return pSpRef.Name;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
