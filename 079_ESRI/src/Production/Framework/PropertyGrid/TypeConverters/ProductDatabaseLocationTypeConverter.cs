// Written from its caller (ProductDatabaseViewWrapper.IsDatabaseLocal).
namespace ESRI.Production.Framework.PropertyGrid.TypeConverters
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// Shows whether a production database is stored locally ("Local") or on the network ("Network").
    /// </summary>
    public class ProductDatabaseLocationTypeConverter : BooleanConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is bool)
                return (bool)value ? "Local" : "Network";
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
                return string.Equals((string)value, "Local", StringComparison.OrdinalIgnoreCase);
            return base.ConvertFrom(context, culture, value);
        }
    }
}
