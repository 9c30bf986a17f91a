using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Reads an array of integers from comma-separated text (as set in XAML), e.g. "1,2,3"; empty text
    /// gives an empty array.
    /// </summary>
    public sealed class StringToInt32ArrayConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text == null) return base.ConvertFrom(context, culture, value);
            return text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }
    }
}
