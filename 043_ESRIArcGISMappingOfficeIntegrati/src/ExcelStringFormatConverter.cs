using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Converts a string representation of the Excel number format to one that we can use for formatting.
    /// </summary>
    /// <remarks>
    /// Implemention based on the information provided at http://office.microsoft.com/en-us/excel-help/create-or-delete-a-custom-number-format-HP005198944.aspx#_Toc233241873
    /// </remarks>
    public class ExcelStringFormatConverter : IValueConverter
    {
        /// <summary>
        /// SectionRegex
        /// </summary>
        private const string SectionRegex = ";";
        /// <summary>
        /// CurrencyRegex
        /// </summary>
        private const string CurrencyRegex = @"\[\$(?<cur>.*?)-\d*\]";
        /// <summary>
        /// ConditionRegex
        /// </summary>
        private const string ConditionRegex = @"\[[<=>]+?.+?\]";
        /// <summary>
        /// HasHyphenBeforeNumberRegex
        /// </summary>
        private const string HasHyphenBeforeNumberRegex = @"^[^\d]*-[^\d]*\d\d*";

        /// <summary>
        /// SanitizeRegex
        /// </summary>
        /// <remarks>
        /// Within a certain culture:
        /// - the <![CDATA[ "_" and "*" characters control spacing within the format, and can be strange, like "_-" for a zero space width ]]>
        /// - the <![CDATA[ "[" and "]" characters are not supported by .NET ]]>
        /// </remarks>
        private const string SanitizeRegex = @"\[[a-z]{3,}\]|_.|\*.|General|@|\?+/[\d\?]+|\?+|\[DBNum\d+\]";

        private string _dotNetFormat;
        private readonly ESRI.ArcGIS.Client.Field.FieldType _fieldType;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelStringFormatConverter"/> class.
        /// </summary>
        /// <param name="numberFormat">The number format.</param>
        /// <param name="fieldType">Type of the field.</param>
        public ExcelStringFormatConverter(string numberFormat, ESRI.ArcGIS.Client.Field.FieldType fieldType)
        {
            // Parsing happens once here; Convert reuses the result for every value.
            _dotNetFormat = ParseFormat(numberFormat);
            _fieldType = fieldType;
        }

        public static string ParseFormat(string excelFormat)
        {
            if ( excelFormat == null )
            {
                return null;
            }

            // Conditional format
            if ( Regex.IsMatch( excelFormat, ConditionRegex, RegexOptions.IgnoreCase ) )
            {
                // Conditional sections have no .NET counterpart, so null makes Convert fall back
                // to value.ToString().
                return null;
            }

            // Text format
            if ( string.Equals( excelFormat, "@" ) )
            {
                // Text format has no numeric counterpart, so null makes Convert fall back
                // to value.ToString().
                return null;
            }

            // Strip the locale and currency types
            string ret = Regex.Replace( excelFormat, @"\[\$(?<cur>[^\]\-]+)(-[0-9A-Fa-f]*)?\]", "${cur}" );

            // Strip the unsupported characters
            ret = Regex.Replace( ret, SanitizeRegex, string.Empty, RegexOptions.IgnoreCase );

            // Strip the remaining locale suffix
            if (Regex.IsMatch(ret, "\\[\\$-[0-9A-Fa-f]*\\]"))
            {
                // Removes a bracketed locale code without a currency symbol, such as "[$-409]";
                // a literal minus sign in the format is kept.
                ret = Regex.Replace(ret, "\\[\\$-[0-9A-Fa-f]*\\]", string.Empty);
            }

            return ret.Trim();
        }

        /// <summary> Converts a value.</summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ExcelStringFormatConverter.Convert(_dotNetFormat, _fieldType, value);
        }

        /// <summary>
        /// Formats a value using the specified .NET format.
        /// </summary>
        /// <param name="dotNetFormat">The .NET format.</param>
        /// <param name="fieldType">Type of the field.</param>
        /// <param name="value">The value to format.</param>
        /// <returns>The formatted value.</returns>
        public static string Convert(string dotNetFormat, ESRI.ArcGIS.Client.Field.FieldType fieldType, object value)
        {
            string format;
            return ExcelStringFormatConverter.Convert(dotNetFormat, fieldType, value, out format);
        }

        public static string Convert(string dotNetFormat, ESRI.ArcGIS.Client.Field.FieldType fieldType, object value, out string format)
        {
            format = null;
            string[] sections;
            if ( !string.IsNullOrWhiteSpace( dotNetFormat ) )
            {
                // Sections follow Excel order: positive; negative; zero.
                sections = Regex.Split( dotNetFormat, SectionRegex );
                if ( sections == null || sections.Length == 0 )
                {
                    return value == null ? (string)null : value.ToString();
                }
            }
            else
            {
                return value == null ? (string)null : value.ToString();
            }

            format = sections[0];
            var sign = GetSign( value );
            if ( sign != null && sections.Length > 1 )
            {
                // Zero uses the third section only when three exist; with two sections zero keeps
                // the positive one.
                if ( sign == 0 && sections.Length > 2 )
                {
                    format = sections[2];
                }
                else if ( sign == -1 )
                {
                    format = sections[1];
                }
            }

            if ( format != null )
            {
                try
                {
                    // Prepend a negative sign if the format does not place one before the number
                    if ( sign == -1 && !Regex.IsMatch( format, HasHyphenBeforeNumberRegex, RegexOptions.IgnoreCase ) )
                        format = "-" + format;

                    string ret = null;
                    switch ( fieldType )
                    {
                        case ESRI.ArcGIS.Client.Field.FieldType.Integer:
                        case ESRI.ArcGIS.Client.Field.FieldType.SmallInteger:
                        case ESRI.ArcGIS.Client.Field.FieldType.OID:
                        case ESRI.ArcGIS.Client.Field.FieldType.GlobalID:
                            // Converts to Int32, so a value outside Int32 range or a non-numeric
                            // value throws and falls through to ToString.
                            ret = System.Convert.ToInt32( value ).ToString( format );
                            break;
                    }
                    if ( fieldType == ESRI.ArcGIS.Client.Field.FieldType.Double || fieldType == ESRI.ArcGIS.Client.Field.FieldType.Single )
                        ret = System.Convert.ToDouble( value ).ToString( format );
                    if ( ret != null )
                    {
                        // A format that already shows a minus sign plus the added one could give
                        // "--5"; one is removed.
                        if ( ret.StartsWith( "--" ) )
                            ret = ret.Substring( 1 );
                        // Parentheses already mark the negative, so "-(5)" becomes "(5)".
                        if ( ret.StartsWith( "-(" ) && ret.EndsWith( ")" ) )
                            ret = ret.Substring( 1 );
                        return ret;
                    }
                }
                catch
                {
                }
            }

            // Used for unsupported field types and any format or conversion failure.
            return value == null ? (string)null : value.ToString();
        }

        /// <summary>
        /// Returns:
        ///   -1 if the value is negative, 
        ///    0 if the value is zero, 
        ///    1 if the value is greater than zero,
        ///    null if the value is not able to be converted to a number
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The sign of the value.</returns>
        private static int? GetSign(object value)
        {
            try
            {
                // Null converts to 0, so a null value is treated as zero; strings are parsed with
                // the current culture.
                var dVal = System.Convert.ToDouble( value );
                if ( dVal < 0 ) return -1;
                if ( dVal > 0 ) return 1;
                return 0;
            }
            catch { }
            return null;
        }

        /// <summary>Converts a value.</summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Formatted text is never converted back; two-way bindings will throw.
            throw new NotImplementedException();
        }
    }
}
