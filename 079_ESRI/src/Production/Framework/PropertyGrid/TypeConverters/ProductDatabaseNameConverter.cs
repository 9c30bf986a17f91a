// Written from its caller (ProductDatabaseViewWrapper.Database).
namespace ESRI.Production.Framework.PropertyGrid.TypeConverters
{
    using ESRI.Production.Desktop;
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// Shows a production database file (ICKBFileWrapper) by its file's display name, or its path when the file is
    /// not in the product library yet.
    /// </summary>
    public class ProductDatabaseNameConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            ICKBFileWrapper ipWrapper = value as ICKBFileWrapper;
            if (destinationType == typeof(string) && ipWrapper != null)
                return ipWrapper.CKBFile != null ? ipWrapper.CKBFile.DisplayName : ipWrapper.FilePath;
            if (destinationType == typeof(string) && value == null)
                return string.Empty;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
