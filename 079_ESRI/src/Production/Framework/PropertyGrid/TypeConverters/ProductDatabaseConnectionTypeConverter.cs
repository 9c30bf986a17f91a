// Written from its caller (ProductDatabaseViewWrapper.DatabaseType).
namespace ESRI.Production.Framework.PropertyGrid.TypeConverters
{
    using ESRI.Production.Engine;
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// Shows a production database's connection type by its name without the enumeration prefix
    /// (e.g. ckbCTFileGDB as "FileGDB").
    /// </summary>
    public class ProductDatabaseConnectionTypeConverter : EnumConverter
    {
        public ProductDatabaseConnectionTypeConverter() : base(typeof(ckbConnectionType))
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is ckbConnectionType)
            {
                string strName = value.ToString();
                return strName.StartsWith("ckbCT", StringComparison.Ordinal) ? strName.Substring(5) : strName;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
