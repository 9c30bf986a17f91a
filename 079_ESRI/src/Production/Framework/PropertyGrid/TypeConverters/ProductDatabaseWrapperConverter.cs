// Written from its caller (ProductCatalogInstanceWrapper.Database).
namespace ESRI.Production.Framework.PropertyGrid.TypeConverters
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// Shows an instance's production database as an expandable property whose text is the database wrapper's text.
    /// </summary>
    public class ProductDatabaseWrapperConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
                return value == null ? string.Empty : value.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
