/*
 * Turns one feature attribute into display text. It takes the field named by the converter
 * parameter from an attribute dictionary. If FieldDomainCollection has an entry for that field, it
 * swaps a coded domain code for its display name. It then removes HTML tags from string results. A
 * DynamicCodedValueSource groups codes by the value of the LookupField attribute, so that field
 * must be in the same dictionary for the swap to happen. Non-string results, such as numbers with
 * no matching code, are returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class HtmlToPlainTextConverter : IValueConverter
    {
        /// <summary>
        /// Matches &lt;br&gt;, &lt;br/&gt; and &lt;br /&gt; in lower case only. Breaks are removed
        /// outright, so "a&lt;br/&gt;b" ends as "ab" with no space between.
        /// </summary>
        private const string htmlLineBreakRegex = @"<br ?/?>";
        /// <summary>
        /// Lazy match from a '&lt;' to the nearest '&gt;', across newlines, so each tag is removed
        /// on its own and the text between tags survives.
        /// </summary>
        private const string htmlStripperRegex = @"<(.|\n)*?>";

        #region IValueConverter Members

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IDictionary<string, object> valueDict = value as IDictionary<string, object>;

            string attribute = parameter as string;
            if (valueDict != null)
            {
                // A dictionary without the field yields an empty string and skips the domain
                // lookup entirely.
                if (valueDict.ContainsKey(attribute))
                    value = valueDict[attribute];
                else
                    return "";
            }

            // check if it is a coded domain
            if (value != null && FieldDomainCollection != null && FieldDomainCollection.ContainsKey(attribute))
            {
                var dummy = FieldDomainCollection[attribute];
                if (dummy != null)
                {
                    if (dummy is DynamicCodedValueSource)
                    {
                        DynamicCodedValueSource codedValueSource = dummy as DynamicCodedValueSource;
                        object lookup = null;
                        // valueDict is null when value was not a dictionary; then no lookup value
                        // is available.
                        if (valueDict != null && valueDict.ContainsKey(LookupField))
                            lookup = valueDict[LookupField];
                        if (lookup != null)
                        {
                            CodedValueSources cvs = null;
                            // The lookup value is tried first as the key object itself and then as
                            // its string form, so a numeric lookup can still find a group keyed by
                            // text.
                            if (codedValueSource.ContainsKey(lookup))
                                cvs = codedValueSource[lookup];
                            else if (codedValueSource.ContainsKey(lookup.ToString()))
                                cvs = codedValueSource[lookup.ToString()];

                            CodedValueSource cv = null;
                            if (cvs != null)
                                cv = cvs.FirstOrDefault(x => x.Code.ToString() == value.ToString());
                            if (cv != null)
                                value = cv.DisplayName;
                        }
                    }
                    else if (dummy is CodedValueSources)
                    {
                        CodedValueSources cvs = dummy as CodedValueSources;
                        CodedValueSource cv = cvs.FirstOrDefault(x => x.Code.ToString() == value.ToString());
                        if (cv != null)
                            value = cv.DisplayName;
                    }
                }
            }

            // strip out line breaks and tags from string
            if (value is string)
            {
                value = Regex.Replace(value as string, htmlLineBreakRegex, string.Empty);
                value = Regex.Replace(value as string, htmlStripperRegex, string.Empty);
                return value;
            }
            return value;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public string LookupField { get; set; }

        public FieldDomainCollection FieldDomainCollection { get; set; }

        #endregion IValueConverter Members
    }
}
